// Stand-in for DevExpress's GalleryDropDown: a drop-down gallery; when it opens, its items are shown as menu entries whose click is the item's click.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown()
        {
            BeforePopup += (s, e) => FillLinks();
        }

        public GalleryDropDown(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public InDropDownGallery Gallery { get; } = new InDropDownGallery();

        /// <summary>
        /// Only stored in this stub: items are listed as one menu column, while DevExpress lays
        /// them out in columns by these options.
        /// </summary>
        public GalleryOptionsMultiColumn OptionsMultiColumn { get; } = new GalleryOptionsMultiColumn();

        private void FillLinks()
        {
            ItemLinks.Clear();
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (!string.IsNullOrEmpty(group.Caption))
                    ItemLinks.Add(new BarHeaderItem { Caption = group.Caption });
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem galleryItem = item;
                    BarButtonItem button = new BarButtonItem { Caption = item.Caption, Tag = item.Tag };
                    button.ImageOptions.Image = item.ImageOptions.Image;
                    button.ItemClick += (s, e) => galleryItem.PerformClick();
                    ItemLinks.Add(button);
                }
            }
        }
    }
}
