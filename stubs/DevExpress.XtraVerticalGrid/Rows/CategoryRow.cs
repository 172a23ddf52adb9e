// Stand-in for DevExpress's CategoryRow: a captioned heading over a group of child rows; it holds no value.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class CategoryRow : BaseRow
    {
    }
}
