/*
 * Serializable set of per-task run options passed to CreateTask and UpdateTask, filled
 * positionally by Create with no checks.
 */
using System;
using System.Text;

namespace Ixvivia.Common
{
    [Serializable]
    public class TaskOptions
    {
        public int ThreadCount;
        public int Timeout;
        public int Delay;
        public string StartUrl;
        /// <summary>
        /// Encoding is kept as a string name rather than an Encoding object, so it serializes as
        /// plain text.
        /// </summary>
        public string Encoding;
        public int MaxDepth;
        public bool UseProxy;
        public bool SaveHistory;
        public bool SkipDuplicates;
        public bool DownloadFiles;
        /// <summary>
        /// CreateTask also takes its own isScript argument; this type does not tie that argument to
        /// this field.
        /// </summary>
        public bool IsScript;

        public static TaskOptions Create(int threadCount, int timeout, int delay, string startUrl, string encoding, int maxDepth, bool useProxy, bool saveHistory,
            bool skipDuplicates, bool downloadFiles, bool isScript)
        {
            return new TaskOptions
                       {ThreadCount = threadCount, Timeout = timeout, Delay = delay, StartUrl = startUrl, Encoding = encoding, MaxDepth = maxDepth, UseProxy = useProxy, SaveHistory = saveHistory, SkipDuplicates = skipDuplicates, DownloadFiles = downloadFiles, 
                        IsScript = isScript};
        }
    }
}
