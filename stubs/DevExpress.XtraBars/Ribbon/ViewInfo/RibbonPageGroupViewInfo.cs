// Stand-in for DevExpress's RibbonPageGroupViewInfo: the bounds of a group on the ribbon (ribbon client coordinates); its caption button sits at its bottom right.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonPageGroupViewInfo
    {
        internal RibbonPageGroupViewInfo(Rectangle bounds)
        {
            Bounds = bounds;
            ButtonBounds = bounds.IsEmpty ? bounds : new Rectangle(bounds.Right - 1, bounds.Bottom - 1, 1, 1);
        }

        public Rectangle Bounds { get; }

        public Rectangle ButtonBounds { get; }
    }
}
