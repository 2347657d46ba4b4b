/*
 * Extension methods for reading and driving a WinForms WebBrowser page. They fetch text through a
 * helper element and a script, classify elements by lower-cased tag name, and select options in a
 * select list by their text. The public methods do no DOM work directly; each step goes through a
 * small internal static wrapper that takes and returns object and casts to the concrete WinForms
 * or string type, so an argument of the wrong type fails with an InvalidCastException inside that
 * wrapper. The only state shared between calls is the helper element, which stays in the page body
 * under a fixed id and is reused by later calls.
 */
using Ixvivia.Entities.ExtendedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixvivia.Entities
{
    public static class WebBrowserExtensionMethods
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSelectedText(this ExtendedWebBrowser webBrowser)
        {
            // This fixed id is how later calls find the helper element again; changing it leaves
            // any element already in a loaded page orphaned and makes the next call add a second
            // one.
            const string divId = "foobaaaar";
            // Looking the element up first means it is created at most once per document; after
            // the browser loads a new document the lookup returns null and the element is built
            // again.
            HtmlElement workingElement = (HtmlElement)GetElementById(GetDocument(webBrowser), divId);

            if (workingElement == null)
            {
                // The id is set before the element is appended and before the script runs, because
                // the script is handed only the id and must find the element by it.
                workingElement = (HtmlElement)CreateElement(GetDocument(webBrowser), EncryptedStrings.Get(4936));
                SetId(workingElement, divId);
                SetAttribute(workingElement, EncryptedStrings.Get(4950), EncryptedStrings.Get(4962));
                AppendChild(GetBody(GetDocument(webBrowser)), workingElement);
            }

            // The id reaches the script through the single {0} placeholder in Format, so any other
            // braces in the script template must be escaped or string.Format throws a
            // FormatException. The script has to run before the attribute below is read, since the
            // returned value comes from this run.
            ExecuteJs(GetDocument(webBrowser), Format(EncryptedStrings.Get(4978), divId));
            // HtmlElement.GetAttribute returns an empty string for a missing attribute, so if the
            // script set nothing the caller gets an empty string rather than null.
            return (GetAttribute(workingElement, EncryptedStrings.Get(5228)) as string);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsElementImage(this HtmlElement element)
        {
            // The tag name is lower-cased invariantly before an exact comparison, so an upper-case
            // tag name from the browser still matches the lower-case constant.
            return StringEquals(ToLower(GetTagName(element)), EncryptedStrings.Get(5242));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsElementFrame(this HtmlElement element)
        {
            // Two tag names count as a frame; either match returns true, and the tag name is read
            // and lower-cased again for the second test.
            return StringEquals(ToLower(GetTagName(element)), EncryptedStrings.Get(5252)) || StringEquals(ToLower(GetTagName(element)), EncryptedStrings.Get(5266));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsElementSelect(this HtmlElement element)
        {
            return StringEquals(ToLower(GetTagName(element)), EncryptedStrings.Get(5282));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SelectListItem(this HtmlElement select, string text, string originalXPath)
        {
            // The check runs before any child is touched, so a non-select element fails with the
            // caller's XPath in the message and no attribute is changed.
            if (!IsSelect(select))
            {
                throw new Exception((string)Format(EncryptedStrings.Get(5298), originalXPath));
            }

            // Only the first line of the requested text is used, trimmed, so with text "Blue
            // \nextra" the options are compared against "Blue".
            string originalText = Trim(FirstLine(text)) as string;
            bool found = false;

            // Children lists only the element's direct children, so options nested one level
            // deeper, for example inside a grouping element, are never compared. The enumerator is
            // driven by hand and disposed in the finally block, the same way foreach handles it.
            System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)GetEnumerator(GetChildren(select));
            try
            {
                while (MoveNext(enumerator))
                {
                    HtmlElement e = (HtmlElement)GetCurrent(enumerator);
                    // The comparison is exact and case-sensitive after trimming both sides. An
                    // option whose InnerText is null counts as empty text.
                    if (StringEquals(Trim(GetInnerText(e) ?? ""), originalText))
                    {
                        // This attribute is set on every matching option, not just the first, so
                        // with duplicate option texts each duplicate receives it.
                        SetAttribute(e, EncryptedStrings.Get(5366), EncryptedStrings.Get(5386));

                        found = true; //continue iterating after the first true just to apply the attribute to all true matches

                        continue;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    Dispose(disposable);
                }
            }

            // The exception is raised only after the loop, so attributes already set on earlier
            // matches would remain; with no match nothing has been changed.
            if (!found)
                throw new Exception((string)Format(EncryptedStrings.Get(5398), originalText));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocument(object e)
        {
            // Document is read fresh on each call rather than cached, so a navigation between
            // calls is picked up automatically.
            return ((System.Windows.Forms.WebBrowser)e).Document;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetElementById(object e, object f)
        {
            return ((System.Windows.Forms.HtmlDocument)e).GetElementById((string)f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ElementEquals(object e, object f)
        {
            // Uses HtmlElement's == operator on the cast values instead of comparing the object
            // references passed in.
            return (System.Windows.Forms.HtmlElement)e == (System.Windows.Forms.HtmlElement)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateElement(object e, object f)
        {
            return ((System.Windows.Forms.HtmlDocument)e).CreateElement((string)f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetId(object e, object f)
        {
            ((System.Windows.Forms.HtmlElement)e).Id = (string)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAttribute(object e, object f, object h)
        {
            ((System.Windows.Forms.HtmlElement)e).SetAttribute((string)f, (string)h);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBody(object e)
        {
            return ((System.Windows.Forms.HtmlDocument)e).Body;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendChild(object e, object f)
        {
            return ((System.Windows.Forms.HtmlElement)e).AppendChild((System.Windows.Forms.HtmlElement)f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Format(object e, object f)
        {
            // The template gets exactly one argument, so it may use only {0}; a higher index
            // throws a FormatException.
            return string.Format((string)e, f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExecuteJs(object e, object f)
        {
            ExtendedJsUtility.ExecuteExtendedJS((System.Windows.Forms.HtmlDocument)e, (string)f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAttribute(object e, object f)
        {
            return ((System.Windows.Forms.HtmlElement)e).GetAttribute((string)f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTagName(object e)
        {
            return ((System.Windows.Forms.HtmlElement)e).TagName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ToLower(object e)
        {
            // ToLowerInvariant, so the tag name reads the same under any culture.
            return ((string)e).ToLowerInvariant();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object e, object f)
        {
            // Casting to string selects the ordinal, case-sensitive string operator, and two nulls
            // compare equal.
            return (string)e == (string)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsSelect(object e)
        {
            // Routes through IsElementSelect, so the select test here and in the public extension
            // uses the same tag comparison.
            return IsElementSelect((System.Windows.Forms.HtmlElement)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FirstLine(object e)
        {
            return Dranetra.Common.ExtensionMethods.FirstLine((string)e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Trim(object e)
        {
            return ((string)e).Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildren(object e)
        {
            return ((System.Windows.Forms.HtmlElement)e).Children;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumerator(object e)
        {
            return ((System.Windows.Forms.HtmlElementCollection)e).GetEnumerator();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInnerText(object e)
        {
            // InnerText can be null for an empty element; SelectListItem replaces that with an
            // empty string before trimming.
            return ((System.Windows.Forms.HtmlElement)e).InnerText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Dispose(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
    }

}
