// Stand-in for DevExpress's ToolTipType: the kind of tooltip (plain or with title).
namespace DevExpress.Utils
{
    public enum ToolTipType
    {
        Default,
        Standard,
        SuperTip,
        Flyout
    }
}
