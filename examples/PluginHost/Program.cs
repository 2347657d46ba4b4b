/*
 * Drives a plug-in through the host's steps in a fixed order, and each step's output feeds the
 * next. Visit's HTML becomes the layer page used for links, paging and extraction. The extracted
 * value is filtered, stored in a row, and that row goes on to row processing, download and file
 * processing. Handlers are attached before Create, so even Create's log lines reach the console,
 * and Dispose runs last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvivia.Plugin;

namespace PluginHost
{
    /// <summary>
    /// Does the host's part for a plug-in: loads the DLL, finds its PelsaTec class, subscribes its
    /// events and runs its steps once, printing what it logs and returns.
    /// Usage: PluginHost.exe PLUGIN.dll URL [--settings]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Assembly assembly = Assembly.LoadFrom(args[0]);
            // First throws InvalidOperationException when the DLL has no concrete PelsaTec
            // subclass; with several, the first one found is used.
            Type pluginType = assembly.GetTypes().First(t => typeof(PelsaTec).IsAssignableFrom(t) && !t.IsAbstract);
            // This needs a public parameterless constructor on the plug-in class.
            PelsaTec plugin = (PelsaTec)Activator.CreateInstance(pluginType);
            string url = args[1];

            // Each indent level adds two spaces, so a message logged at indent 1 prints as "
            // message".
            plugin.Log += (sender, e) => Console.WriteLine(new string(' ', 2 * e.Indent) + e.Message);
            plugin.PauseTask += (sender, e) => Console.WriteLine("PauseTask");
            plugin.StopTask += (sender, e) => Console.WriteLine("StopTask");
            plugin.RestartIxvivia += (sender, e) => Console.WriteLine("RestartIxvivia");
            plugin.EnterTaskRecovery += (sender, e) => Console.WriteLine("EnterTaskRecovery");
            plugin.RecycleCurrentUrl += (sender, e) => Console.WriteLine("RecycleCurrentUrl");
            plugin.SetTaskAsAvailable += (sender, e) => Console.WriteLine("SetTaskAsAvailable");
            plugin.SetTaskAsUnavailable += (sender, e) => Console.WriteLine("SetTaskAsUnavailable");
            // Every other event only prints its name, but this one must return data, so it returns
            // an empty image.
            plugin.CreateWebScreenshot += (sender, e) => new byte[0];

            TaskInfo taskInfo = TaskInfo.Create("task.xml", "Sample task", args[0], "", null, new List<string> { "Title" }, new List<string> { "Layer1" });
            IxviviaInfo ixviviaInfo = IxviviaInfo.Create("Ixvivia", "Host example", "1.0", "en", "", Environment.UserName);
            // These values are passed by ref so the plug-in can change them; the host does not
            // read them again.
            bool supportMuiltThreads = false;
            object pluginGlobalObject = null;
            plugin.Create(taskInfo, ixviviaInfo, PluginCreateOccasion.StartTask, ref supportMuiltThreads, true, ref pluginGlobalObject);
            Console.WriteLine("Required options: " + plugin.GetRequiredOptionsByUI(taskInfo));

            Console.WriteLine("Login: " + plugin.Login(url));
            // No parameters are passed here; the HTML returned is the page that every later step
            // works on.
            string html = plugin.Visit(url, null, "Layer1", "", "");
            Console.WriteLine("Visit: " + html);
            LayerHtmlInfo layerHtml = LayerHtmlInfo.Create("Layer1", url, html);
            foreach (string nextLayerUrl in plugin.PickNextLayerUrls(layerHtml, "", SmartNavigationType.None, false))
            {
                Console.WriteLine("Next layer URL: " + nextLayerUrl);
            }
            // Passed by ref so the plug-in can replace the object; the URL is then read from the
            // variable, not from the original.
            NextPageUrl nextPageUrl = NextPageUrl.Create(url, 0, 1);
            plugin.ProcessNextPageUrl(ref nextPageUrl, layerHtml, "");
            Console.WriteLine("Next page URL: " + nextPageUrl.PluginSetUrl);
            IxviviaWebProxy proxy = plugin.GetWebProxy(url, 0, "Layer1");
            Console.WriteLine("Web proxy: {0}:{1}", proxy.Host, proxy.Port);
            StartingUrlInfo startingUrl = StartingUrlInfo.Create(url, 0, 1, false, null);
            plugin.ProcessStartingUrl(ref startingUrl, "");
            Console.WriteLine("Starting URL: " + startingUrl.PluginSetStartingUrl);

            DataTable table = new DataTable("Result");
            table.Columns.Add("Title");
            // The table has a Title column so the extracted value can be stored in this row
            // further down.
            ResultRowExt row = ResultRowExt.Create(table.NewRow(), 0, 1);
            ExtractionRuleInfo rule = ExtractionRuleInfo.Create("Title", "Title", 0, 1, true, true);
            string result = plugin.ExtractResult(rule, layerHtml, row, SmartExtractionType.None);
            Console.WriteLine("Extract: " + result);
            Console.WriteLine("Filter: " + plugin.FilterResult(result, rule, row, false));
            // The value is written before ProcessResultRow so that step sees the extracted result.
            row.DataRow["Title"] = result;
            List<ResultRowExt> rows = new List<ResultRowExt> { row };
            Console.WriteLine("Process rows: " + plugin.ProcessResultRow(ref rows, LayerPageInfo.Create("Layer1", true, false, true, 1), 1));
            DownloadFileInfo file = DownloadFileInfo.Create("files/image.jpg", "x_", false, false, DownloadFileType.ContentImage);
            Console.WriteLine("Download: " + plugin.DownloadFile(url + "image.jpg", file, rule, row, "", url));
            Console.WriteLine("Process file: " + plugin.ProcessFile(file, rule, row));

            // Application.Run blocks until the settings form closes, so Dispose waits for the
            // user.
            if (args.Contains("--settings"))
            {
                Application.Run(plugin.GetSettingFormByUI(taskInfo, ixviviaInfo));
            }
            string taskPluginData = "";
            // The ref string lets the plug-in hand back task data when it finishes.
            plugin.Dispose(PluginDisposeOccasion.FinishTask, ref taskPluginData);
        }
    }
}
