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

    // The status bar shows its item links (e.g. a static text) on the strip.
    public class RibbonStatusBar : System.Windows.Forms.StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Changed += (sender, e) => BarManager.Fill(Items, ItemLinks, false);
        }

        public RibbonControl Ribbon { get; set; }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public new bool ShowSizeGrip
        {
            get { return SizingGrip; }
            set { SizingGrip = value; }
        }
    }
}
