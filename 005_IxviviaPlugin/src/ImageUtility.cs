using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 影像處理工具程式。
    /// </summary>
    public static class ImageUtility
    {
        /// <summary>
        /// 將傳入的影像轉為影像位元組陣列。
        /// </summary>
        public static byte[] ConvertImageToBytes(Image image)
        {
            using (MemoryStream tempMemoryStream = new MemoryStream())
            {
                // Always encodes as JPEG, whatever the source format, so transparency is lost and
                // quality is lossy.
                image.Save(tempMemoryStream, ImageFormat.Jpeg);
                return tempMemoryStream.ToArray();
            }
        }

        /// <summary>
        /// 將傳入的影像位元組陣列轉為影像。
        /// </summary>
        public static Image ConvertBytesToImage(byte[] bytes)
        {
            // 影像存在期間必須保持資料流開啟。
            MemoryStream tempMemoryStream = new MemoryStream(bytes);
            // Invalid image data makes FromStream throw ArgumentException.
            return Image.FromStream(tempMemoryStream);
        }
    }
}
