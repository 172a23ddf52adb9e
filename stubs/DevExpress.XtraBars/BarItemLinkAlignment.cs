// Stand-in for DevExpress's BarItemLinkAlignment: at which end of a bar an item stands.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default = 0,
        Left = 1,
        Right = 2
    }
}
