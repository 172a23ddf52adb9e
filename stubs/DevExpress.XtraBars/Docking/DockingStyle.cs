// Stand-in for DevExpress's DockingStyle: where a dock panel is docked (Float: in its own window).
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
