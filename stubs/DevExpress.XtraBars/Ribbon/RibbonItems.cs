// Stand-in for DevExpress's ribbon items: the ribbon's own expand/collapse and search items, and the empty-area image options (kept).
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonExpandCollapseItem : BarButtonItem
    {
    }

    public class RibbonSearchEditItem : BarEditItem
    {
        public string AccessibleName { get; set; }
    }

    public class RibbonEmptyAreaImageOptions
    {
        public System.Windows.Forms.Padding ImagePadding { get; set; }

        public SvgImage SvgImage { get; set; }

        public Image Image { get; set; }
    }

    public class RibbonStatusBar : System.Windows.Forms.StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }
}
