// Stand-in for DevExpress's menu item image options: the SVG icon a menu entry shows and its size.
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils.Menu
{
    public class MenuItemImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }
    }
}
