// Stand-in for DevExpress's EditorRow: a row showing and editing the value of one field of the grid's object.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : BaseRow
    {
    }
}
