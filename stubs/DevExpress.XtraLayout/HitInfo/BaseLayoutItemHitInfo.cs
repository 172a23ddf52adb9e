// Stand-in for DevExpress's BaseLayoutItemHitInfo: the point tested in a LayoutControl and the innermost shown item under it.
using System.Drawing;

namespace DevExpress.XtraLayout.HitInfo
{
    public class BaseLayoutItemHitInfo
    {
        public BaseLayoutItemHitInfo(Point hitPoint, BaseLayoutItem item)
        {
            HitPoint = hitPoint;
            Item = item;
        }

        public Point HitPoint { get; }

        public BaseLayoutItem Item { get; }
    }
}
