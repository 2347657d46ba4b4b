/*
 * Tests the entity helpers through their public results: combining XPaths, reading a language
 * package from XML, the fields and messages set by entity factories, and the file encryption
 * streams.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Ixvivia.Entities;
using Xunit;

namespace Ixvivia.Tests
{
    public class EntitiesTests
    {
        [Fact]
        public void XPathCombinerCombinesMatchingLines()
        {
            // Lines whose steps match the base except for the index are rebased onto it:
            // "/ul/li[3]/a" becomes "/ul/li[1]/a". "/div/p" and "/ul/link/a" are dropped. The "/"
            // inside the quoted predicate does not split a step.
            string lines = "/ul/li[3]/a\r\n/div/p\r\n/ul/link/a\r\n/ul/li[2]/a[@href='/x/y']\r\n/ul/li[1]";
            Assert.Equal(new[] { "/ul/li[1]/a", "/ul/li[1]/a[@href='/x/y']", "/ul/li[1]" },
                XPathCombiner.CombineRelativeXPaths(lines, "/ul/li[1]"));
            // With an empty base every line comes back unchanged, including the leading "//".
            Assert.Equal(new[] { "//div/span", "/ol/li" }, XPathCombiner.CombineRelativeXPaths("//div/span\r\n/ol/li", ""));
            Assert.Equal(new[] { "//ul/li[1]/a" }, XPathCombiner.CombineRelativeXPaths("//ul/li[5]/a", "//ul/li[1]"));
        }

        [Fact]
        public void XPathCombinerThrowsWhenNoLineMatches()
        {
            Assert.Throws<CombineRelativeXPathException>(() => XPathCombiner.CombineRelativeXPaths("/div/p\r\n/ol/li", "/ul/li[1]"));
            // Empty input counts as no matching line and throws too.
            Assert.Throws<CombineRelativeXPathException>(() => XPathCombiner.CombineRelativeXPaths("", "/ul/li[1]"));
        }

        [Fact]
        public void LanguagePackageReadsFromXml()
        {
            // An empty element deserializes as "", an element that is absent leaves the property
            // null, and an unknown element is ignored instead of failing.
            string xml = "<LanguagePackage><LanguageName>English</LanguageName><FindFormButtonFind /><Unknown>x</Unknown></LanguagePackage>";
            var package = (LanguagePackage)new XmlSerializer(typeof(LanguagePackage)).Deserialize(new StringReader(xml));
            Assert.Equal("English", package.LanguageName);
            Assert.Equal("", package.FindFormButtonFind);
            Assert.Null(package.FindFormTitle);
        }

        [Fact]
        public void EntityFactoriesCarryTheirValues()
        {
            FrameOutCountException error = FrameOutCountException.Create(2, 5);
            // The message is built from both numbers: count 2 and index 5 give "Frame count: 2,
            // visited frame index: 5.".
            Assert.Equal("Frame count: 2, visited frame index: 5.", error.Message);
            Assert.Equal(2, error.FrameCount);
            Assert.Equal(5, error.VisitFrameIndex);

            CefReturnResult found = CefReturnResult.CreateSuccess();
            Assert.True(found.Success);
            Assert.Equal("", found.ResultValue);
            CefReturnResult failed = CefReturnResult.CreateError("boom");
            // An error result sets neither Success nor XPathNotFound, so callers must check both
            // flags.
            Assert.False(failed.Success || failed.XPathNotFound);
            Assert.Equal("boom", failed.ErrorMessage);
            Assert.True(CefReturnResult.CreateXPathNotFound().XPathNotFound);

            Assert.Equal(40, LoadingProgressEventArgs.Create(40).PercentValue);
            Assert.Equal("//a", ShowElementXPathEventArgs.Create(1, "//a", "/html/body/a", "<a/>").ShortXPath);
        }

        [Fact]
        public void RijndaelStreamsFailWhileKeyIsAPlaceholder()
        {
            // Both stream factories are expected to throw FormatException, even before anything is
            // written or read.
            Assert.Throws<FormatException>(() => RijndaelUtilityForFile.CreateEncryptSteam(new MemoryStream()));
            Assert.Throws<FormatException>(() => RijndaelUtilityForFile.CreateDecryptSteam(new MemoryStream()));
        }
    }
}
