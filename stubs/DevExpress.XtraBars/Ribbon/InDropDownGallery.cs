// Stand-in for DevExpress's InDropDownGallery: the item groups of a drop-down gallery and how its items show.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Ribbon
{
    public class InDropDownGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();

        public bool ShowItemText { get; set; }

        public Gallery.GalleryItemAutoSizeMode ItemAutoSizeMode { get; set; }
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
    }
}
