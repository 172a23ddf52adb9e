// Stand-in for DevExpress's ToolTipAnchor: what a tool tip is placed against (kept).
namespace DevExpress.Utils
{
    public enum ToolTipAnchor
    {
        Default,
        Cursor,
        Object
    }
}
