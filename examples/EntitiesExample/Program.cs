using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Ixvivia.Entities;

/// <summary>
/// Usage: EntitiesExample.exe XPATH... BASE_XPATH
/// Combines each relative XPath with the base XPath (the last argument), then reads the language
/// package that ships beside the program and prints a few of its texts.
/// </summary>
internal static class Program
{
    private static void Main(string[] args)
    {
        string lines = string.Join("\r\n", args.Take(args.Length - 1));
        foreach (string xpath in XPathCombiner.CombineRelativeXPaths(lines, args[args.Length - 1]))
        {
            Console.WriteLine(xpath);
        }

        using (Stream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.xml")))
        {
            var package = (LanguagePackage)new XmlSerializer(typeof(LanguagePackage)).Deserialize(stream);
            Console.WriteLine("{0}: {1} / {2} / {3}", package.LanguageName, package.MainFormMenuFile, package.MainFormMenuExit, package.FindFormTitle);
        }
    }
}
