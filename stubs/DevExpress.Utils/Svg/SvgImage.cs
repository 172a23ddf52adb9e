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

        public string SvgText { get; }

        public static SvgImage FromStream(Stream stream)
        {
            using (StreamReader reader = new StreamReader(stream))
                return new SvgImage(reader.ReadToEnd());
        }
    }
}
