// Stand-in for DevExpress's ColumnFilterMode: whether a grid or tree column filters on its cell values or on their display text.
namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }
}
