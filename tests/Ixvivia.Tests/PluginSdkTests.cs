/*
 * Tests the plug-in SDK helpers through small subclasses and sample types: logging and default
 * steps of the plug-in base, enum parsing, hashing, image conversion, config paths and files,
 * result row copies, setting form and panel events, and the URL and proxy factories.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using Ixvivia.Plugin;
using Xunit;

namespace Ixvivia.Tests
{
    public class PluginSdkTests
    {
        /// <summary>
        /// Overrides only the one abstract member it must, so every other step keeps the base
        /// behaviour being tested, and it makes the protected WriteLog overloads callable from
        /// tests.
        /// </summary>
        private class SamplePlugin : PluginBase
        {
            public override RequiredOptions GetRequiredOptionsByUI(TaskInfo taskInfo)
            {
                return RequiredOptions.Visit | RequiredOptions.ExtractResult;
            }

            public void WriteTestLog(int indent, string message, params object[] args)
            {
                WriteLog(indent, message, args);
            }

            public void WriteTestLog(string message)
            {
                WriteLog(message);
            }
        }

        /// <summary>
        /// Makes the protected SettingChanged raiser callable, so tests can simulate a control
        /// change.
        /// </summary>
        private class SamplePanel : SettingPanelBase
        {
            public void Change()
            {
                SettingChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Uses one field each of string, int and enum, the kinds the config round trip below
        /// relies on.
        /// </summary>
        public class SampleConfig
        {
            public string Name = "";
            public int Count;
            public DayOfWeek Day;
        }

        /// <summary>
        /// A float field, which ConfigManager is expected to reject.
        /// </summary>
        public class UnsupportedConfig
        {
            public float Ratio;
        }

        /// <summary>
        /// Builds a table with one row ("first", 3). Hits is typed int, so type preservation can be
        /// checked after copying or serializing.
        /// </summary>
        private static DataTable NewTable()
        {
            var table = new DataTable("rows");
            table.Columns.Add("Title");
            table.Columns.Add("Hits", typeof(int));
            table.Rows.Add("first", 3);
            return table;
        }

        [Fact]
        public void PluginBaseRaisesLogAndGuardsItsSteps()
        {
            var plugin = new SamplePlugin();
            // Logging with no Log subscriber throws a plain Exception instead of dropping the
            // message.
            var error = Assert.Throws<Exception>(() => plugin.WriteTestLog("no one listens"));
            Assert.StartsWith("Event of Log must be subscribed", error.Message);

            var logged = new List<LogEventArgs>();
            plugin.Log += (s, e) => logged.Add(e);
            plugin.WriteTestLog("plain");
            // This overload formats the message with its arguments: "{0} of {1}" with 1 and 3
            // gives "1 of 3", logged at indent 2. The plain overload uses indent 0.
            plugin.WriteTestLog(2, "{0} of {1}", 1, 3);
            Assert.Equal("plain", logged[0].Message);
            Assert.Equal(0, logged[0].Indent);
            Assert.Equal("1 of 3", logged[1].Message);
            Assert.Equal(2, logged[1].Indent);

            // Steps that are not overridden throw NotImplementedException, while the UI queries
            // below return empty lists or null.
            Assert.Throws<NotImplementedException>(() => plugin.Visit("http://localhost/", null, "L1", "", ""));
            Assert.Throws<NotImplementedException>(() => plugin.GetWebProxy("http://localhost/", 0, "L1"));
            Assert.Empty(plugin.GetLayerNamesByUI(null));
            Assert.Empty(plugin.GetFieldFixedValuesByUI("rule", "field", null));
            Assert.Empty(plugin.GetStartingUrlParametersByUI(null));
            Assert.Null(plugin.GetSettingFormByUI(null, null));
        }

        private enum Source { Zero, One, Two, Three }
        private enum Target { Nothing, First, Second }

        [Fact]
        public void EnumParserParsesAndConvertsByValue()
        {
            Assert.Equal(Source.Two, EnumParser.Parse<Source>("Two"));
            // Parsing is case-sensitive, so "two" fails with ArgumentException.
            Assert.Throws<ArgumentException>(() => EnumParser.Parse<Source>("two"));
            // Converts by underlying value, not by name: Source.Two is 2, which is Target.Second.
            // Source.Three is 3, which has no Target name, so the result is the bare value
            // (Target)3.
            Assert.Equal(Target.Second, EnumParser.ParseAndConvert<Target, Source>("Two"));
            Assert.Equal((Target)3, EnumParser.ParseAndConvert<Target, Source>("Three"));

            Assert.Equal("Second", EnumParser.TryParseAndConvert<Target, Source>("Two"));
            // The string form falls back to the input text when the converted value has no Target
            // name ("Three"), or when the text is not a Source name at all ("Unknown", " ").
            Assert.Equal("Three", EnumParser.TryParseAndConvert<Target, Source>("Three"));
            Assert.Equal("Unknown", EnumParser.TryParseAndConvert<Target, Source>("Unknown"));
            Assert.Equal(" ", EnumParser.TryParseAndConvert<Target, Source>(" "));
        }

        [Fact]
        public void HashUtilityFormatsMd5WithDashes()
        {
            // The expected digest is uppercase hex in four-character groups joined by dashes;
            // empty input gives "", not the digest of an empty string.
            Assert.Equal("9001-5098-3CD2-4FB0-D696-3F7D-28E1-7F72", HashUtility.ComputeHash("abc"));
            Assert.Equal("", HashUtility.ComputeHash(""));
        }

        [Fact]
        public void ImageUtilityRoundTripsAsJpeg()
        {
            var bitmap = new Bitmap(8, 6);
            byte[] bytes = ImageUtility.ConvertImageToBytes(bitmap);
            // FF D8 is the JPEG start-of-image marker, which shows the bytes were encoded as JPEG.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { bytes[0], bytes[1] });
            Image image = ImageUtility.ConvertBytesToImage(bytes);
            // Decoding keeps the 8 by 6 size; encoding the decoded image again must also give
            // bytes.
            Assert.Equal(new Size(8, 6), image.Size);
            Assert.NotEmpty(ImageUtility.ConvertImageToBytes(image));
        }

        [Fact]
        public void PluginUtilityBuildsConfigPath()
        {
            // The folder and the file name are the caller's.
            string folder = Path.GetDirectoryName(typeof(PluginSdkTests).Assembly.Location);
            // With no argument, the file name is the calling assembly's name plus ".cfg"; an
            // argument replaces only the name.
            Assert.Equal(Path.Combine(folder, "Ixvivia.Tests.cfg"), PluginUtility.GetConfigFilePath());
            Assert.Equal(Path.Combine(folder, "Other.cfg"), PluginUtility.GetConfigFilePath("Other"));
        }

        [Fact]
        public void ConfigManagerSavesAndLoads()
        {
            var saved = new SampleConfig { Name = "two\r\nlines", Count = 7, Day = DayOfWeek.Friday };
            string text = ConfigManager<SampleConfig>.SaveToString(saved);
            // The verbatim string means the saved text holds a backslash followed by r and by n,
            // so a value spanning two lines still fits on one "Name=value" line.
            Assert.Contains(@"Name=two\r\nlines", text);

            var loaded = new SampleConfig();
            // The trailing unknown key and the line without "=" must be skipped without an error,
            // and the escapes are turned back into CR LF.
            ConfigManager<SampleConfig>.LoadConfig(loaded, text + "Unknown=1\r\nno equals sign\r\n");
            Assert.Equal("two\r\nlines", loaded.Name);
            Assert.Equal(7, loaded.Count);
            Assert.Equal(DayOfWeek.Friday, loaded.Day);

            var error = Assert.Throws<Exception>(() => ConfigManager<UnsupportedConfig>.LoadConfig(new UnsupportedConfig(), "Ratio=1.5"));
            // The message names Single, the framework type behind float.
            Assert.Equal("ConfigManager.ConvertType failed: The type of Single is not supported.", error.Message);
        }

        [Fact]
        public void ResultRowsCopyAndSerialize()
        {
            DataTable table = NewTable();
            ResultRow row = ResultRow.Create(table.Rows[0]);
            // The copy is independent: changing it leaves the source row as it was, and the table
            // still has only one row.
            ResultRow copy = row.CopyRow();
            copy.DataRow["Title"] = "changed";
            Assert.Equal("first", table.Rows[0]["Title"]);
            Assert.Single(table.Rows);

            ResultRowExt ext = ResultRowExt.Create(table.Rows[0], 2, 5);
            ResultRowExt extCopy = ext.CopyRow();
            Assert.Equal(2, extCopy.IterationRowIndex);
            Assert.Equal(5, extCopy.IterationRowCount);

            ResultRowExt restored = CommonTests.RoundTrip(ext);
            Assert.Equal(new object[] { "first", 3 }, restored.DataRow.ItemArray);
            Assert.Equal(5, restored.IterationRowCount);
            // Hits must come back as a boxed int 3; any other numeric type would fail this Equal.
            Assert.Equal(3, CommonTests.RoundTrip(row).DataRow["Hits"]);
        }

        [Fact]
        public void SettingFormAndPanelCarryPluginData()
        {
            TaskInfo task = TaskInfo.Create("task.xml", "Task", "plugin.dll", "data", null, new List<string>(), new List<string>());
            IxviviaInfo ixvivia = IxviviaInfo.Create("Ixvivia", "Pro", "1", "en", "", "user");
            using (var form = new SettingFormBase())
            {
                form.SetPluginData("form data", task, ixvivia);
                Assert.Equal("form data", form.TaskPluginData);
                // Assert.Same shows the form keeps the TaskInfo reference passed in, not a copy.
                Assert.Same(task, form.TaskInfo);
            }

            using (var panel = new SamplePanel())
            {
                int changes = 0;
                string loadedData = null;
                panel.ControlSettingChanged += (s, e) => changes++;
                // The handler raises a change while loading, which is why IsSettingsChanged is
                // still false right after OnLoadData.
                panel.LoadData += (data, t, i) => { loadedData = data; panel.Change(); };
                panel.SaveData += (ref string data) => data += "+saved";

                panel.OnLoadData("panel data", task, ixvivia);
                Assert.Equal("panel data", loadedData);
                Assert.Same(ixvivia, panel.IxviviaInfo);
                Assert.False(panel.IsSettingsChanged);
                panel.Change();
                Assert.True(panel.IsSettingsChanged);
                // ControlSettingChanged fired for both changes, the one during loading and the one
                // after it, even though only the later one set IsSettingsChanged.
                Assert.Equal(2, changes);

                string saved = "panel data";
                // SaveData handlers get the string by ref, so each handler can change what is
                // saved.
                panel.OnSaveData(ref saved);
                Assert.Equal("panel data+saved", saved);
            }
        }

        [Fact]
        public void UrlAndProxyFactories()
        {
            // Click URLs follow the pattern "SimulateClick-{layer}-{click type}".
            Assert.Equal("SimulateClick-L1-NextPage", UrlBase.BuildClickUrlString("L1", ClickType.NextPage));
            NextPageUrl page = NextPageUrl.CreateClickUrl("//a[@id='next']", "L1", 9, 2);
            Assert.True(page.UseClickXPath);
            // A click-based page URL stores that pattern string as its PluginSetUrl, and
            // UseClickXPath marks it as a click instead of a real URL.
            Assert.Equal("SimulateClick-L1-NextPage", page.PluginSetUrl);
            Assert.Equal(9, page.LargestPageNo);
            Assert.False(NextPageUrl.Create("http://localhost/2", 9, 2).UseClickXPath);

            NextLayerUrl layer = NextLayerUrl.CreateClickUrl("//li/a", "<a>x</a>", "x", "L2");
            Assert.Equal("SimulateClick-L2-NextLayer", layer.PluginSetUrl);
            Assert.Equal("x", layer.PluginSetLinkText);
            Assert.Equal("<a>x</a>", layer.PluginSetElementOuterHtml);
            Assert.False(NextLayerUrl.Create("http://localhost/a", "a").UseClickXPath);

            IxviviaWebProxy proxy = IxviviaWebProxy.Create("localhost", 8080);
            Assert.True(proxy.UseWebProxy);
            // Username defaults to "" when only a host and port are given.
            Assert.Equal("", proxy.Username);
            Assert.False(IxviviaWebProxy.CreateNotUseWebProxy().UseWebProxy);
        }
    }
}
