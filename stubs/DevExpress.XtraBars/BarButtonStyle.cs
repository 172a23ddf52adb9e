// Stand-in for DevExpress's BarButtonStyle: a plain, check (stays down) or drop-down bar button.
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default = 0,
        Check = 1,
        DropDown = 2,
        CheckDropDown = 3
    }
}
