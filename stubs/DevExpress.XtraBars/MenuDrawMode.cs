// Stand-in for DevExpress's MenuDrawMode: how a popup menu draws its items (kept).
namespace DevExpress.XtraBars
{
    public enum MenuDrawMode
    {
        Default,
        SmallImagesText,
        LargeImagesText,
        LargeImagesTextDescription
    }
}
