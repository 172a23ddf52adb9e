// Stand-in for DevExpress's RowDefinition: the height and size type of one row of a table-layout group (kept).
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class RowDefinition
    {
        public SizeType SizeType { get; set; }

        public double Height { get; set; }
    }
}
