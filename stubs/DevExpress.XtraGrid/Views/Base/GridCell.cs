// Stand-in for DevExpress's GridCell: a cell of a grid view, by row handle and column.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }
    }
}
