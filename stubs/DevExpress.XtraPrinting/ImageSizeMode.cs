// Stand-in for DevExpress's ImageSizeMode: how a report picture fits its box.
namespace DevExpress.XtraPrinting
{
    public enum ImageSizeMode
    {
        Normal,
        StretchImage,
        AutoSize,
        CenterImage,
        ZoomImage,
        Squeeze,
        Cover,
        Tile
    }
}
