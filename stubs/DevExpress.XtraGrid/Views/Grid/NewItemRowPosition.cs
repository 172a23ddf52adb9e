// Stand-in for DevExpress's NewItemRowPosition: where a grid view shows the row for a new record.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
