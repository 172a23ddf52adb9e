// Stand-in for DevExpress's XtraPrinting TextAlignment: where a report control's text sits in its box.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 4,
        MiddleLeft = 16,
        MiddleCenter = 32,
        MiddleRight = 64,
        BottomLeft = 256,
        BottomCenter = 512,
        BottomRight = 1024,
        TopJustify = 2048,
        MiddleJustify = 4096,
        BottomJustify = 8192
    }
}
