/*
 * Describes a file to be downloaded: the target folder, a file-name prefix, the file type and two
 * skip flags. Create is the only way to set the properties, so an instance does not change after
 * it is built.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要下載檔案的相關資訊。
    /// </summary>
    [Serializable]
    public class DownloadFileInfo
    {
        /// <summary>
        /// 檔案的儲存目錄。
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// 檔案名稱的開頭文字。
        /// </summary>
        public string FileNamePrefix { get; private set; }

        /// <summary>
        /// 如果檔案已存在的話是否略過。
        /// </summary>
        public bool SkipIfFileExisted { get; private set; }

        /// <summary>
        /// 已經略過下載檔案的指示。
        /// </summary>
        public bool AlreadySkipped { get; private set; }

        /// <summary>
        /// 要下載的檔案類型。
        /// </summary>
        public DownloadFileType DownloadFileType { get; private set; }

        private DownloadFileInfo()
        {
        }

        /// <summary>
        /// alreadySkipped and skipIfFileExisted are stored independently. Nothing here derives one
        /// from the other or looks at the folder on disk.
        /// </summary>
        public static DownloadFileInfo Create(string filePath, string fileNamePrefix, bool skipIfFileExisted, bool alreadySkipped, DownloadFileType downloadFileType)
        {
            return new DownloadFileInfo() { FilePath = filePath, FileNamePrefix = fileNamePrefix, SkipIfFileExisted = skipIfFileExisted, AlreadySkipped = alreadySkipped, DownloadFileType = downloadFileType };
        }
    }
}
