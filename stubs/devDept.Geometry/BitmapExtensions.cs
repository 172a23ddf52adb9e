// Stand-in for devDept Eyeshot's image helper: a bitmap as the bytes of a PNG file (for texture materials).
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace devDept.Geometry
{
    public static class BitmapExtensions
    {
        public static byte[] ToByteArray(this Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
