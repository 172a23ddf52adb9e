// Stand-in for DevExpress's DockVisibility: whether a dock panel is shown, hidden or auto-hidden.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide
    }
}
