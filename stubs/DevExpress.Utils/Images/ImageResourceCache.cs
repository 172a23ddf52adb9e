// Stand-in for DevExpress's ImageResourceCache: the lookup into the toolkit's built-in icon gallery; the gallery is not shipped, so no key resolves.
using DevExpress.Utils.Svg;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        /// <summary>The gallery's SVG icon under the key; null, as no gallery icons are present.</summary>
        public SvgImage GetSvgImage(string key)
        {
            return null;
        }
    }
}
