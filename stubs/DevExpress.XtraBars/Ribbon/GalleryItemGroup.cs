// Stand-in for DevExpress's GalleryItemGroup: a captioned group of gallery items.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemGroup
    {
        public string Caption { get; set; }

        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
    }
}
