// Stand-in for DevExpress's RibbonHitInfo: what of the ribbon lies under a point (the item link shown there, if any).
namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        /// <summary>The link of the item under the point; null where no item is.</summary>
        public BarItemLink Item { get; internal set; }
    }
}
