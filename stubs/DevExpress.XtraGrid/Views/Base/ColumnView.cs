// Stand-in for DevExpress's ColumnView: a view with columns over the grid's rows; a row handle is the row's index in the grid
// (rows are not grouped or reordered here), focus and selection are the grid's current row and selected rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        public event RowObjectEventHandler RowUpdated;

        // Asks whether a data row is shown (raised for each row when the grid shows its data).
        public event RowFilterEventHandler CustomRowFilter;

        // Asks for and hands over the values of unbound columns (UnboundType other than Bound).
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        // Asks for the text each cell shows.
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        // The value of an unbound column's cell from the CustomUnboundColumnData handlers; false for bound columns.
        internal bool TryGetUnboundValue(GridColumn column, int rowHandle, out object value)
        {
            value = null;
            if (column == null || column.UnboundType == DevExpress.Data.UnboundColumnType.Bound || CustomUnboundColumnData == null)
                return false;
            var args = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), null, true);
            CustomUnboundColumnData(this, args);
            value = args.Value;
            return true;
        }

        // The text a cell shows, as the CustomColumnDisplayText handlers give it.
        internal string GetDisplayText(GridColumn column, int rowHandle, object value, string text)
        {
            if (CustomColumnDisplayText == null || column == null)
                return text;
            var args = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(rowHandle), column, value, text);
            CustomColumnDisplayText(this, args);
            return args.DisplayText;
        }

        // Raised when the user moves or resizes a column.
        public event EventHandler ColumnPositionChanged;

        public event EventHandler ColumnWidthChanged;

        // Raised when the focus moves to another column.
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;

        // Raised before a cell takes a new value (SetRowCellValue).
        public event CellValueChangedEventHandler CellValueChanging;

        private GridColumn m_LastFocusedColumn;

        internal void OnColumnPositionChanged(GridColumn column)
        {
            ColumnPositionChanged?.Invoke(column, EventArgs.Empty);
        }

        internal void OnColumnWidthChanged(GridColumn column)
        {
            ColumnWidthChanged?.Invoke(column, EventArgs.Empty);
        }

        internal void OnFocusedColumnChanged()
        {
            GridColumn focused = FocusedColumn;
            if (focused == m_LastFocusedColumn)
                return;
            GridColumn previous = m_LastFocusedColumn;
            m_LastFocusedColumn = focused;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, focused));
        }

        // Raised on a double click in the grid.
        public event EventHandler DoubleClick;

        internal void OnDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        // Raised before a cell's editor opens; Cancel keeps the cell closed.
        public event CancelEventHandler ShowingEditor;

        // The control editing the focused cell, null when no cell is being edited.
        public Control ActiveEditor
        {
            get { return GridControl?.EditingControl; }
        }

        // The shown columns, in their order.
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        // A column for each field of the data source's rows.
        public void PopulateColumns()
        {
            object source = GridControl?.DataSource;
            if (source == null)
                return;
            // Columns already in the collection are kept and only fields without one are added,
            // whereas DevExpress's PopulateColumns clears the existing columns and rebuilds one
            // for every field.
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source, GridControl.DataMember, null))
            {
                if (Columns[property.Name] == null)
                    Columns.AddVisible(property.Name);
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
                return null;
            if (TryGetUnboundValue(column, rowHandle, out object unbound))
                return unbound;
            return TypeDescriptor.GetProperties(row).Find(column.FieldName, true)?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        }

        // Writes the value to the row's field and raises CellValueChanged.
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row != null && column != null)
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (row != null && column != null && column.UnboundType != DevExpress.Data.UnboundColumnType.Bound && CustomUnboundColumnData != null)
            {
                CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), value, false));
                GridControl.InvalidateRow(rowHandle);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
                return;
            }
            PropertyDescriptor property = row == null || column == null ? null : TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
            if (property == null)
                return;
            property.SetValue(row, value);
            GridControl.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        // Commits the value being typed into the focused cell.
        public void PostEditor()
        {
            GridControl?.EndEdit();
        }

        public void UpdateCurrentRow()
        {
            if (GridControl?.DataSource != null && GridControl.BindingContext != null)
                (GridControl.BindingContext[GridControl.DataSource, GridControl.DataMember] as CurrencyManager)?.EndCurrentEdit();
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            DataGridViewColumn gridColumn = GridControl?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == column?.FieldName);
            if (gridColumn != null && IsDataRow(rowHandle))
                GridControl.InvalidateCell(gridColumn.Index, rowHandle);
        }

        public GridCell[] GetSelectedCells()
        {
            if (GridControl == null)
                return new GridCell[0];
            return GridControl.SelectedCells.Cast<DataGridViewCell>()
                .Where(c => IsDataRow(c.RowIndex))
                .OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex)
                .Select(c => new GridCell(c.RowIndex, Columns[GridControl.Columns[c.ColumnIndex].DataPropertyName]))
                .ToArray();
        }

        // True when a handler hides the row.
        internal bool IsRowFilteredOut(int rowIndex)
        {
            if (CustomRowFilter == null)
                return false;
            var args = new RowFilterEventArgs(rowIndex);
            CustomRowFilter(this, args);
            return args.Handled && !args.Visible;
        }

        // True when a handler keeps the cell's editor closed.
        internal virtual bool OnShowingEditor(int rowIndex, string fieldName)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            return args.Cancel;
        }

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

        /// <summary>The focused row as a DataRow (rows of a DataTable source); null otherwise.</summary>
        public System.Data.DataRow GetFocusedDataRow()
        {
            return (GetFocusedRow() as System.Data.DataRowView)?.Row ?? GetFocusedRow() as System.Data.DataRow;
        }

        public int GetFocusedDataSourceRowIndex()
        {
            return GetDataSourceRowIndex(FocusedRowHandle);
        }

        public object GetFocusedRowCellValue(GridColumn column)
        {
            return GetRowCellValue(FocusedRowHandle, column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(FocusedRowHandle, fieldName);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(FocusedRowHandle, column, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value)
        {
            SetRowCellValue(FocusedRowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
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

        // Opens the focused cell's editor.
        public void ShowEditor()
        {
            GridControl?.BeginEdit(true);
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
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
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
