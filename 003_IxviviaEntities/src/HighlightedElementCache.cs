/*
 * Holds a style and domain pair fixed at construction: the private constructor forces callers
 * through Create, and private setters stop later changes.
 */
namespace Ixvivia.Entities
{
    public class HighlightedElementCache
    {
        public string Style { get; private set; }
        public string Domain { get; private set; }

        private HighlightedElementCache() { }

        public static HighlightedElementCache Create(string style, string domain)
        {
            HighlightedElementCache e = new HighlightedElementCache();
            e.Style = style;
            e.Domain = domain;
            return e;
        }
    }
}
