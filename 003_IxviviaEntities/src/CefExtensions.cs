using CefSharp;
using System.Threading.Tasks;

namespace Ixvivia.Entities
{
	public static class CefExtensions
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static Task<JavascriptResponse> EvaluateScriptMethodAsync(this IFrame frame, string methodName, params object[] args)
		{
			string text = WebBrowserExtensions.GetScriptForJavascriptMethodWithArgs(methodName, args);
			// A null timeout sets no time limit, and false runs the built call text as it is
			// instead of wrapping it in an immediately invoked function.
			return frame.EvaluateScriptAsync(text, "SCRIPT_URL_PLACEHOLDER", 1, null, false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ExecuteScriptMethodAsync(this IFrame frame, string methodName, params object[] args)
		{
			string item = (string)GetScript(methodName, args);
			ExecuteScript(frame, item, "SCRIPT_URL_PLACEHOLDER", 1);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetScript(object e, object f)
		{
			return WebBrowserExtensions.GetScriptForJavascriptMethodWithArgs((string)e, (object[])f);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ExecuteScript(object e, object f, object h, int i)
		{
			((IFrame)e).ExecuteJavaScriptAsync((string)f, (string)h, i);
		}
	}
}
