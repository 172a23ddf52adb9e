// Stand-in for DevExpress's ShowFilterPanelMode: when the filter panel shows (kept; the stand-in grid shows none).
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }
}
