// Stand-in for DevExpress's TreeList column image options: the header image (index into the tree's ColumnsImageList) and its alignment (kept).
using System.Drawing;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }

        public int ImageIndex { get; set; } = -1;
    }
}
