// Stand-in for DevExpress's SvgImage: an SVG document kept as text (not rendered).
using System.IO;

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage(string svgText)
        {
            SvgText = svgText;
        }

        /// <summary>Reads the SVG document from the stream (as a designer's resource file hands it over).</summary>
        public SvgImage(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
                SvgText = reader.ReadToEnd();
        }

        public string SvgText { get; }

        public static SvgImage FromStream(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
                return new SvgImage(reader.ReadToEnd());
        }
    }
}
