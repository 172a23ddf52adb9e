// Stand-in for DevExpress's ColumnDefinition: the width and size type of one column of a table-layout group (kept).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; }

        public double Width { get; set; }
    }
}
