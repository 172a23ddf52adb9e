// Stand-in for DevExpress's GalleryItemClickEventArgs: the gallery item clicked.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }
}
