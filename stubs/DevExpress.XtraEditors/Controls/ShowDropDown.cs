// Stand-in for DevExpress's ShowDropDown: when a popup editor opens its drop-down (kept; the stand-ins' popups open on their button).
namespace DevExpress.XtraEditors.Controls
{
    public enum ShowDropDown
    {
        Never,
        SingleClick,
        DoubleClick
    }
}
