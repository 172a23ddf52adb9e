// Stand-in for DevExpress's GalleryItem: one picture item of a gallery (caption, tag, image); a click raises ItemClick.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public event GalleryItemClickEventHandler ItemClick;

        public string Caption { get; set; }

        public string Description { get; set; }

        public object Tag { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();

        /// <summary>Raises ItemClick, as a click on the item in its gallery does.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this));
        }
    }
}
