// Stand-in for DevExpress's GalleryOptionsMultiColumn: column width settings of a drop-down gallery (kept).
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryOptionsMultiColumn
    {
        public int MaxItemWidth { get; set; }

        public DefaultBoolean UseMaxItemWidth { get; set; }
    }
}
