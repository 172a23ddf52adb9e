// Stand-in for DevExpress's ColumnView: a view with columns over the grid's rows; a row handle is the row's index in the grid
// (rows are not grouped or reordered here), focus and selection are the grid's current row and selected rows.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        private int m_LastFocused = GridControl.InvalidRowHandle;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event EventHandler SelectionChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        public event RowObjectEventHandler RowUpdated;

        public GridColumnCollection Columns { get; }

        public bool ActiveFilterEnabled { get; set; } = true;

        public int FocusedRowHandle
        {
            get { return GridControl?.CurrentCell == null ? GridControl.InvalidRowHandle : GridControl.CurrentCell.RowIndex; }
            set
            {
                DataGridView grid = GridControl;
                if (grid == null || value < 0 || value >= grid.Rows.Count)
                    return;
                DataGridViewCell cell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                    grid.CurrentCell = cell;
                OnCurrentRowChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = GridControl?.CurrentCell;
                return cell == null ? null : Columns[GridControl.Columns[cell.ColumnIndex].DataPropertyName];
            }
            set
            {
                DataGridView grid = GridControl;
                int row = FocusedRowHandle;
                DataGridViewColumn column = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == value?.FieldName);
                if (column != null && row >= 0)
                    grid.CurrentCell = grid.Rows[row].Cells[column.Index];
            }
        }

        public int GetDataSourceRowIndex(int rowHandle)
        {
            return IsDataRow(rowHandle) ? rowHandle : -1;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            return IsDataRow(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle;
        }

        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            if (IsDataRow(rowHandle))
                GridControl.Rows[rowHandle].Selected = true;
        }

        public int[] GetSelectedRows()
        {
            return GridControl == null ? new int[0] : GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void CloseEditor()
        {
            GridControl?.EndEdit();
        }

        public void BestFitColumns()
        {
            GridControl?.AutoResizeColumns();
        }

        private bool IsDataRow(int rowHandle)
        {
            return GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count && !GridControl.Rows[rowHandle].IsNewRow;
        }

        internal void OnColumnsChanged()
        {
            GridControl?.ShowView();
        }

        internal void OnCurrentRowChanged()
        {
            int focused = FocusedRowHandle;
            if (focused == m_LastFocused)
                return;
            int previous = m_LastFocused;
            m_LastFocused = focused;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        internal void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRowUpdated(int rowIndex)
        {
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowIndex, GetRow(rowIndex)));
        }

        internal void OnCellValueChanged(int rowIndex, string fieldName, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowIndex, Columns[fieldName], value));
        }
    }
}
