/*
 * Reports an operation's outcome as one of three states, each built by its own factory: success
 * with a value, XPath not found, or error with a message.
 */
namespace Ixvivia.Entities
{
    public class CefReturnResult
    {
        public bool   Success         { get; private set; } = false;
        public object ResultValue     { get; private set; } = null;
	    public bool   XPathNotFound   { get; private set; } = false;
        public bool   HasError        { get; private set; } = false;
        public string ErrorMessage    { get; private set; } = "";

        private CefReturnResult()
        {
        }

        public static CefReturnResult CreateSuccess()
        {
            // Without a value the result holds an empty string, not null, so callers reading
            // ResultValue get a non-null object.
            return CreateSuccess("");
        }

        public static CefReturnResult CreateSuccess(object resultValue)
        {
            var e = new CefReturnResult();
            e.Success = true;
            e.ResultValue = resultValue;
            return e;
        }

        public static CefReturnResult CreateXPathNotFound()
        {
            var e = new CefReturnResult();
            e.XPathNotFound = true;
            return e;
        }

        /// <summary>
        /// Only HasError and ErrorMessage change here; Success stays false.
        /// </summary>
        public static CefReturnResult CreateError(string errorMessage)
        {
            var e = new CefReturnResult();
            e.HasError = true;
            e.ErrorMessage = errorMessage;
            return e;
        }
    }
}
