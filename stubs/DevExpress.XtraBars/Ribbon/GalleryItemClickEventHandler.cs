// Stand-in for DevExpress's GalleryItemClickEventHandler: the handler of a gallery item click.
namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);
}
