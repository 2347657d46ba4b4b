/*
 * Runs the sample plug-in through the example host and checks what ends up on the console, then
 * calls a plug-in directly for single-file downloads and its settings form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixvivia.Plugin;
using Xunit;

namespace Ixvivia.Tests
{
    public class PluginHostTests
    {
        /// <summary>
        /// The plug-in DLL is expected in the test output folder, next to the test assembly.
        /// </summary>
        private static readonly string PluginPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginTest.dll");

        [Fact]
        public void HostRunsEveryStepOfThePlugin()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured so Main's printed lines can be checked. The finally block
            // restores the real console even if Main throws.
            Console.SetOut(output);
            try
            {
                PluginHost.Program.Main(new[] { PluginPath, "http://localhost/list" });
            }
            finally
            {
                Console.SetOut(console);
            }
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // The first line comes from the plug-in's own log during Create. It lands first
            // because the host subscribes Log before calling Create.
            Assert.Equal("Creating plugin...", lines[0]);
            Assert.Contains("Requesting: http://localhost/list", lines);
            Assert.Contains("Next layer URL: http://www.sample-site.example/help", lines);
            Assert.Contains("Next page URL: http://www.sample-site.example", lines);
            Assert.Contains("Starting URL: http://www.sample-site.example", lines);
            // The two leading spaces come from the host printing two spaces per indent level, so
            // this message was logged at indent 1.
            Assert.Contains("  Filtering extraction result...", lines);
            Assert.Contains("Filter: RetainResultRow", lines);
            Assert.Contains("Downloading content file...", lines);
            Assert.Contains("Process file: x_image.jpg", lines);
            // The output ends with a newline, so Split leaves an empty final element; the last
            // printed line sits at Length - 2.
            Assert.Equal("Disposing plugin...", lines[lines.Length - 2]);
        }

        [Fact]
        public void PluginSendsSingleFilesAndSettingsForm()
        {
            Type type = Assembly.LoadFrom(PluginPath).GetTypes().First(t => typeof(PelsaTec).IsAssignableFrom(t));
            var plugin = (PelsaTec)Activator.CreateInstance(type);
            string logged = null;
            // Only the latest message is kept, so each assert below checks the log of the call
            // just before it.
            plugin.Log += (s, e) => logged = e.Message;
            var file = DownloadFileInfo.Create("files/a.pdf", "p_", false, true, DownloadFileType.SingleFile);
            // Rule, row and URLs are null or empty here; the test expects a single-file download
            // to work without them and to return the prefix plus the file name.
            Assert.Equal("p_a.pdf", plugin.DownloadFile("http://localhost/a.pdf", file, null, null, "", ""));
            Assert.Equal("Downloading single file...", logged);
            Assert.Equal("p_a.pdf", plugin.ProcessFile(file, null, null));
            Assert.Equal("Proccessing downloaded single file...", logged);

            // The form is disposed after the check so no window handle outlives the test.
            using (SettingFormBase form = plugin.GetSettingFormByUI(null, null))
            {
                Assert.NotNull(form);
            }
        }
    }
}
