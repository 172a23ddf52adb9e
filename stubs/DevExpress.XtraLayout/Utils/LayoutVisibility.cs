// Stand-in for DevExpress's LayoutVisibility: whether a layout item is shown.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Default = 0,
        Always = 1,
        Never = 2,
        OnlyInCustomization = 3,
        OnlyInRuntime = 4
    }
}
