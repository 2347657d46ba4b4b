/*
 * Rebases a multi-line list of XPaths onto one base path. Lines whose path, with any trailing
 * index dropped, falls under the base are rewritten to begin with the base text exactly, other
 * lines are dropped, and an exception is raised when no line matches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

using Ixvivia.Plugin;

namespace Ixvivia.Entities
{
	public static class XPathCombiner
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static String RemoveSegmentIndex(Object xpath)
		{
			// Only a final [n] is stripped, so "/ul/li[2]" becomes "/ul/li" while "/ul[1]/li" is
			// returned unchanged.
			return Regex.Replace(((String)xpath), "\\[[0-9]+\\]$", "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static String CombineSingleRelativeXPath(Object xpath, Object segmentXPath)
		{
			// An identical line needs no rebuilding.
			if ((String)xpath == (String)segmentXPath)
				return (String)segmentXPath;

			var segmentXPathManger = XPathSegmentManager.Create((String)segmentXPath);

			// A base with no segments leaves the line as it was.
			if (segmentXPathManger.Segments.Count == 0)
				return (String)xpath;

			// The line's segment manager rebuilds it using the base's segment count, and that
			// result is appended to the base text verbatim.
			var content = (String)XPathSegmentManager.Create((String)xpath).BuildXPath(segmentXPathManger.Segments.Count);

			return (String)segmentXPath + content;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String[] CombineRelativeXPaths(String xpaths, String segmentXPath)
		{
			var splittedXPaths = StringUtility.SplitByLineChar((String)xpaths);
			var combinedXPaths = new List<String>();

			var expectedPrefix = (String)RemoveSegmentIndex((Object)segmentXPath);

			for (var i = (Int32)0; i < splittedXPaths.Length; ++i)
			{
				var singleXPath = (Object)splittedXPaths[i];

				// The index is removed from both sides, so a line under any sibling of the base
				// path's last element still matches, e.g. "/ul/li[3]/a" against "/ul/li[1]"; the
				// match ends at a step, so "/ul/link" does not.
				if (Regex.IsMatch((String)RemoveSegmentIndex((Object)singleXPath), "^" + Regex.Escape((String)expectedPrefix) + "(\\[|/|$)"))
				{
					combinedXPaths.Add((String)CombineSingleRelativeXPath((Object)singleXPath, (Object)segmentXPath));
				}
			}

			// No matching line raises an exception rather than returning an empty array.
			if (combinedXPaths.Count == 0)
				throw new CombineRelativeXPathException();

			return (String[])combinedXPaths.ToArray();
		}
	}
}
