// Stand-in for DevExpress's BarItemVisibility: whether a bar item is shown.
namespace DevExpress.XtraBars
{
    public enum BarItemVisibility
    {
        Always = 0,
        Never = 1,
        OnlyInCustomizing = 2,
        OnlyInRuntime = 3
    }
}
