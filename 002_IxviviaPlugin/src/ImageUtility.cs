using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// 图片工具
    /// </summary>
    public static class ImageUtility
    {
        #region Public method
        /// <summary>
        /// 将图片转换为byte
        /// </summary>
        public static byte[] ConvertImageToBytes(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Always re-encodes as JPEG whatever the source format, which loses quality and
                // drops transparency.
                image.Save(ms, ImageFormat.Jpeg);

                byte[] imageBytes = ms.ToArray();

                return imageBytes;
            }
        }

        /// <summary>
        /// 将byte转换为图片
        /// </summary>
        public static Image ConvertBytesToImage(byte[] bytes)
        {
            // The image reads from its stream for as long as it lives, so the stream is not
            // disposed here.
            MemoryStream ms = new MemoryStream(bytes);
            Image ret = Image.FromStream(ms);

            return ret;
        }
        #endregion
    }
}
