using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Ixvivia.Plugin;

namespace PluginTest
{
    public class Plugin : Ixvivia.Plugin.PelsaTec
    {
        public void Create(string taskPath, string pluginPath, string pluginData, IxviviaInformation ixviviaInfo, Ixvivia.Plugin.Action action, bool firstCall)
        {
		    WriteLog("Creating plugin...");
        }
	
        #region PelsaTec ≥…‘±

        /// <summary>
        /// Implemented explicitly, so this member is reachable only through an PelsaTec reference and
        /// not on a Plugin variable. The empty string is its return value.
        /// </summary>
        string Ixvivia.Plugin.PelsaTec.Dispose(Ixvivia.Plugin.Action action)
        {
            WriteLog("Disposing plugin...");
            return "";
        }

        public SettingForm GetSettingForm(string taskPath, string[] selectedTaskPaths, string pluginPath, IxviviaInformation ixviviaInfo)
        {
            return new Form1();
        }

        public RequiredOptions GetRequiredOptions()
        {
            // Returns the zero value of RequiredOptions, so no options are requested.
            return default(RequiredOptions);
        }

        public event LogEventHanlder Log;
	
        public string Visit(string url, byte[] postData, string layer, string cookie, string referer)
        {
            WriteLog("Requesting: " + url);
            return "<html>test</html>";
        }

        public StringCollection PickNextLayerUrls(string htmlText, string layer, string url, string cookie)
        {
            WriteLog("Pick next layer URLs from the source of " + layer);

            StringCollection nextLayerUrls = new StringCollection();
            nextLayerUrls.Add("http://www.sample-site.example/buy");
            nextLayerUrls.Add("http://www.sample-site.example/help");
            return nextLayerUrls;
        }

        public string PickNextPageUrl(string htmlText, string layer, string url, string cookie)
        {
            WriteLog("Pick next page URL from the source of " + layer);
            return "http://www.sample-site.example";
        }

        public IxviviaWebProxy GetWebProxy(string requestingUrl, int retryTimes)
        {
            WriteLog("Return a web proxy address to Ixvivia...");
            // The address is the same for every URL and retry count.
            return new IxviviaWebProxy("203.0.113.37", 8080);
        }

        public string LoadStartingUrl(string template, ref int position, string cookie)
        {
            WriteLog("Loading start url from database...");
            return "http://www.sample-site.example";
        }

        public string Login(string url)
        {
            WriteLog("Loging in...");
            return "";
        }

        public bool Filter(string result, string extractionRule, string dataColumn, DataRow extractingResultRow)
        {
            // Always returning true keeps every extracted value; the indent of 1 nests this
            // message under the message logged before it.
            WriteLog("Filtering extraction result...", 1);
            return true;
        }

        public string ExtractResult(string extractionRule, string dataColumn, string htmlText, string url)
        {
            WriteLog("Extracting extraction result...", 1);
            return "Extracted result";
        }

        public bool ProcessResultRow(DataRow row)
        {
            WriteLog("Proccessing extraction result row...");
            return true;
        }

        public string DownloadContentFile(string url, string path, string fileNamePrefix, bool skipIfFileExisted, string cookie, string referer, DataRow extractingResultRow)
        {
            WriteLog("Downloading content file...");
            // Path.GetFileName keeps only the part after the last directory separator, so a path
            // of @"C:\dl\a.jpg" with prefix "x_" gives "x_a.jpg". A path ending in a separator
            // yields just the prefix, and a null path with a null prefix yields an empty string.
            return fileNamePrefix + Path.GetFileName(path);
        }

        public string DownloadSingleFile(string url, string path, string fileNamePrefix, bool skipIfFileExisted, string cookie, string referer, DataRow extractingResultRow)
        {
            WriteLog("Downloading single file...");
            return fileNamePrefix + Path.GetFileName(path);
        }

        /// <summary>
        /// The skipped flag is ignored, so the same prefixed name comes back whether or not the
        /// download was skipped.
        /// </summary>
        public string ProcessContentFile(string path, string fileNamePrefix, bool skipped, DataRow extractingResultRow)
        {
            WriteLog("Proccessing downloaded content file...", 1);
            return fileNamePrefix + Path.GetFileName(path);
        }

        public string ProcessSingleFile(string path, string fileNamePrefix, bool skipped, System.Data.DataRow extractingResultRow)
        {
            WriteLog("Proccessing downloaded single file...", 1);
            return fileNamePrefix + Path.GetFileName(path);
        }

        /// <summary>
        /// Log is checked for null first because it stays null until the host subscribes; raising
        /// an event with no handlers would throw. The check and the call read the field twice, so a
        /// handler removed in between could still cause a NullReferenceException.
        /// </summary>
        private void WriteLog(string message)
        {
            if (Log != null)
            {
                Log(this, new LogEventArgs(message));
            }
        }

        private void WriteLog(string message, int indent)
        {
            if (Log != null)
            {
                Log(this, new LogEventArgs(message, indent));
            }
        }


        #endregion
    }
}
