using System.Drawing;
using System.IO;

namespace Common
{
    public static class Globals
    {
        /// <summary>
        /// The image as bytes in its own format (a JPEG stays a JPEG), the form the image columns store.
        /// </summary>
        public static byte[] ImageToByteArray(Image p_Image)
        {
            using (var stream = new MemoryStream())
            {
                p_Image.Save(stream, p_Image.RawFormat);
                return stream.ToArray();
            }
        }
    }
}
