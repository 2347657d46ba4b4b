/*
 * Rebuilds the task's extraction rules so download-filter rules come first, then merges the
 * remaining rules in by name. A non-download rule whose name already appears replaces each
 * matching entry in place; otherwise it is appended.
 */
using Ixvivia.Plugin;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sensite.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Ixvivia.Entities
{
    public partial class Task : MarshalByRefObject, IXmlConvertible
    {      
        public void UpdateExtractionRules(List<ExtractionRule> extractionRules) {
            
            var newExtractionRules = new List<ExtractionRule>();

            // this will have just the download rules
            foreach (var r in extractionRules.FindAll(l => l.IncludeInWatchDownloadFilter))
            {
                newExtractionRules.Add(r);
            }
            // now insert just the non download rules
            foreach (var r in extractionRules.FindAll(l => !l.IncludeInWatchDownloadFilter))
            {
                var rule = r;
                //replace existing rule
                if (newExtractionRules.FindIndex( l => l.Name == rule.Name) >=0)
                {
                    for (var i = 0; i < newExtractionRules.Count(); i++)
                        if (newExtractionRules[i].Name == rule.Name)
                            newExtractionRules[i] = rule;
                }
                else
                    newExtractionRules.Add(r);
            }
            this.ExtractionRules= newExtractionRules;
        }    
    }
}
