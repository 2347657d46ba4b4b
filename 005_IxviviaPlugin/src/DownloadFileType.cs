namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要下載的檔案類型。
    /// </summary>
    public enum DownloadFileType
    {
        /// <summary>
        /// ContentImage is 0, the default. Explicit numbers keep stored values stable.
        /// </summary>
        ContentImage = 0,
        ContentFlash = 1,
        ContentAttachment = 2,
        SingleFile = 3,
    }
}
