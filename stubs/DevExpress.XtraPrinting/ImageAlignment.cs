// Stand-in for DevExpress's ImageAlignment: where a report picture sits in its box.
namespace DevExpress.XtraPrinting
{
    public enum ImageAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
