// Stand-in for DevExpress's GalleryItemAutoSizeMode: how gallery items size themselves.
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryItemAutoSizeMode
    {
        Default,
        None,
        Vertical,
        Horizontal
    }
}
