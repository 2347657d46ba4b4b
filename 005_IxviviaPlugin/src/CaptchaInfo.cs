/*
 * Bundles a captcha image with a callback that shows a web browser and waits for captcha input, as
 * a serializable value whose properties can be set only through Create.
 */
using System;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 驗證碼的相關資訊。
    /// </summary>
    [Serializable]
    public class CaptchaInfo
    {
        /// <summary>
        /// 驗證碼的影像位元組陣列。
        /// </summary>
        public byte[] CaptchaImage { get; private set; }

        /// <summary>
        /// 顯示網頁瀏覽器並等待驗證碼輸入的動作。
        /// </summary>
        public Action ShowWebBrowserAndWaitCaptcha { get; private set; }

        /// <summary>
        /// Stores both arguments as given, without copying the byte array or checking either
        /// argument for null.
        /// </summary>
        public static CaptchaInfo Create(byte[] captchaImage, Action showWebBrowserAndWaitCaptcha)
        {
            return new CaptchaInfo() { CaptchaImage = captchaImage, ShowWebBrowserAndWaitCaptcha = showWebBrowserAndWaitCaptcha };
        }
    }
}
