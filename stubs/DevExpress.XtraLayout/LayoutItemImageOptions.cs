// Stand-in for DevExpress's layout item image options: the image beside a layout item's caption, by index into the layout control's Images, and its alignment (kept, not drawn).
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class LayoutItemImageOptions
    {
        public int ImageIndex { get; set; } = -1;

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
    }
}
