using System.Collections.Generic;

namespace Ixvivia.Entities
{
    /// <summary>
    /// Splits an XPath into its steps ("/ul/li[3]/a" gives "ul", "li[3]" and "a") and builds the
    /// XPath again from any step on. A "/" inside a predicate or a quoted string does not split.
    /// </summary>
    public class XPathSegmentManager
    {
        public List<string> Segments { get; private set; }

        private XPathSegmentManager() { }

        public static XPathSegmentManager Create(string xpath)
        {
            var e = new XPathSegmentManager();
            e.Segments = new List<string>();
            // Only the first leading "/" is dropped, so "//div" keeps an empty step and builds
            // back to "//div".
            string path = xpath.StartsWith("/") ? xpath.Substring(1) : xpath;
            if (path == "")
                return e;

            int depth = 0;
            int start = 0;
            char quote = '\0';
            for (int i = 0; i < path.Length; i++)
            {
                char c = path[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '[')
                    depth++;
                else if (c == ']')
                    depth--;
                else if (c == '/' && depth == 0)
                {
                    e.Segments.Add(path.Substring(start, i - start));
                    start = i + 1;
                }
            }
            e.Segments.Add(path.Substring(start));
            return e;
        }

        /// <summary>
        /// The steps from startSegment on, each after a "/"; "" when none is left.
        /// </summary>
        public string BuildXPath(int startSegment)
        {
            if (startSegment >= Segments.Count)
                return "";
            return "/" + string.Join("/", Segments.GetRange(startSegment, Segments.Count - startSegment));
        }
    }
}
