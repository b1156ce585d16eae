using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Common
{
    public static class Globals
    {
        /// <summary>
        /// The image as PNG bytes, the form the image columns store.
        /// </summary>
        public static byte[] ImageToByteArray(Image p_Image)
        {
            using (var stream = new MemoryStream())
            {
                p_Image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
