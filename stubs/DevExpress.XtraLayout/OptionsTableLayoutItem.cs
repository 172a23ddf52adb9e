// Stand-in for DevExpress's OptionsTableLayoutItem: the table cell of a layout item in a table-layout group (kept).
namespace DevExpress.XtraLayout
{
    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }

        public int RowIndex { get; set; }

        public int ColumnSpan { get; set; } = 1;

        public int RowSpan { get; set; } = 1;
    }
}
