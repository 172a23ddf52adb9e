// Stand-in for DevExpress's GroupFooterShowMode: when group footers show (kept; the stand-in grid shows no group footers).
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        Hidden,
        VisibleIfExpanded,
        VisibleAlways
    }
}
