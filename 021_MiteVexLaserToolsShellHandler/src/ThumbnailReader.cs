/*
 * Reads a model file from the stream, extracts its embedded thumbnail, and scales that image to
 * the requested width while keeping its aspect ratio. If no bitmap is found, or any step throws, a
 * blank square of width by width pixels is returned instead.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using devDept.Eyeshot.Translators;
using devDept.Serialization;

namespace MiteVex.LaserTools.ShellHandler
{
    internal static class ThumbnailReader
    {
        public static Bitmap GetBitmap(Stream str, uint width)
        {
            try
            {
                Bitmap image = null;
                // The reader and the thumbnail stream are disposed before scaling, so only the
                // copied bitmap outlives this block.
                using (ReadFile ev = new ReadFile(str, true, contentType.GeometryAndTessellation))
                {
                    using (var thumb = new MemoryStream(ev.GetThumbnail()))
                    {
                        // A decoded image that is not a Bitmap becomes null here and falls through
                        // to the blank square.
                        // The image is copied, since GDI+ needs the stream open while drawing.
                        using (var decoded = Image.FromStream(thumb))
                            image = decoded is Bitmap ? new Bitmap(decoded) : null;
                    }
                }
                if (image != null)
                {
                    // For example, a 200×100 thumbnail with width 64 gives prop 0.5 and a 64×32
                    // result; the cast truncates the height rather than rounding it.
                    float prop = (float)image.Height / (float)image.Width;
                    Bitmap result = new Bitmap((int)width, (int)((float)width * prop));
                    using (Graphics graph = Graphics.FromImage(result))
                    {
                        graph.InterpolationMode = InterpolationMode.HighQualityBicubic;

                        graph.DrawImage(image, 0, 0, result.Width, result.Height);
                    }
                    return result;
                }
                else
                    return new Bitmap((int)width, (int)width);
            }
            catch
            {
                return new Bitmap((int)width, (int)width);
            }
        }
    }
}
