// Stand-in for DevExpress's GalleryItemImageOptions: the picture of a gallery item (an SvgImage is kept, not drawn).
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Image Image { get; set; }
    }
}
