namespace Ixvivia.Plugin
{
    /// <summary>
    /// 要求輸出網頁截圖的事件處理常式，傳回截圖的影像位元組陣列。
    /// </summary>
    public delegate byte[] CreateWebScreenshotEventHandler(object sender, CreateWebScreenshotEventArgs e);
}
