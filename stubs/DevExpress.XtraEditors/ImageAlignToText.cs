// Stand-in for DevExpress's ImageAlignToText: where a button's image stands beside its caption.
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
    }
}
