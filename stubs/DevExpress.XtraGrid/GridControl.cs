// Stand-in for DevExpress's GridControl: a Windows Forms DataGridView showing its data source through its main view's shown columns.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        // The stand-in grid draws no auto filter row, so no row has this handle.
        public const int AutoFilterRowHandle = int.MinValue + 1;

        private BaseView m_MainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public BaseView MainView
        {
            get { return m_MainView; }
            set
            {
                m_MainView = value;
                if (m_MainView != null && m_MainView.GridControl != this)
                    m_MainView.GridControl = this;
                ShowView();
            }
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        /// <summary>
        /// Shows the data source again, as it is now.
        /// </summary>
        public void RefreshDataSource()
        {
            if (DataSource != null && BindingContext != null)
                (BindingContext[DataSource] as CurrencyManager)?.Refresh();
        }

        public void ForceInitialize()
        {
            ShowView();
        }

        // Makes the grid's columns from the main view's shown columns, and applies the view's options.
        internal void ShowView()
        {
            if (!(m_MainView is ColumnView view))
                return;
            GridColumn[] shown = view.Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToArray();
            GridView gridView = view as GridView;
            bool editable = gridView == null || (gridView.OptionsBehavior.Editable && !gridView.OptionsBehavior.ReadOnly);
            AutoGenerateColumns = view.Columns.Count == 0 && (gridView == null || gridView.OptionsBehavior.AutoPopulateColumns);
            if (!AutoGenerateColumns)
            {
                Columns.Clear();
                foreach (GridColumn column in shown)
                {
                    // Every shown column becomes a text column and ColumnEdit is not read, unlike
                    // DevExpress, which shows and edits the cell through that repository item, so
                    // check boxes or look-ups appear as plain text here. Of the column options
                    // only AllowEdit and ReadOnly are read; AllowSize, AllowMove, AllowSort and
                    // the filter options do not limit the DataGridView as DevExpress limits its
                    // columns.
                    DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = column.FieldName,
                        HeaderText = column.Caption,
                        Name = column.Name ?? column.FieldName,
                        Width = column.Width,
                        MinimumWidth = Math.Max(2, column.MinWidth),
                        ReadOnly = !editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly,
                    };
                    if (column.DisplayFormat.FormatType != FormatType.None)
                        gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    // Only the back colour reaches the cell style; AppearanceCell's ForeColor and
                    // Font are not applied, while DevExpress draws the cells with them where its
                    // Options allow.
                    if (column.AppearanceCell.Options.UseBackColor)
                        gridColumn.DefaultCellStyle.BackColor = column.AppearanceCell.BackColor;
                    gridColumn.ToolTipText = column.ToolTip;
                    Columns.Add(gridColumn);
                }
            }
            if (gridView != null)
            {
                MultiSelect = gridView.OptionsSelection.MultiSelect;
                // Any mode but CellSelect, CheckBoxRowSelect included, selects whole rows; no
                // check box column is added as in DevExpress.
                SelectionMode = gridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                    ? DataGridViewSelectionMode.CellSelect
                    : DataGridViewSelectionMode.FullRowSelect;
                RowHeadersVisible = gridView.OptionsView.ShowIndicator;
                ColumnHeadersVisible = gridView.OptionsView.ShowColumnHeaders;
                AllowUserToAddRows = gridView.OptionsBehavior.AllowAddRows == DefaultBoolean.True;
                AllowUserToDeleteRows = gridView.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            }
        }

        // ShowingEditor may keep a cell closed.
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (!e.Cancel && m_MainView is ColumnView view && e.RowIndex >= 0 && e.ColumnIndex >= 0
                && view.OnShowingEditor(e.RowIndex, Columns[e.ColumnIndex].DataPropertyName))
                e.Cancel = true;
        }

        // RowCellStyle handlers set the look of each cell as it is painted.
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // Unbound cells show the CustomUnboundColumnData value, every cell the CustomColumnDisplayText text.
            if (m_MainView is ColumnView columnView && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                GridColumn column = columnView.Columns[Columns[e.ColumnIndex].DataPropertyName];
                object value = e.Value;
                if (columnView.TryGetUnboundValue(column, e.RowIndex, out object unbound))
                    value = unbound;
                string text = columnView.GetDisplayText(column, e.RowIndex, value, Convert.ToString(value));
                if (!ReferenceEquals(value, e.Value) || text != Convert.ToString(value))
                {
                    e.Value = text;
                    e.FormattingApplied = true;
                }
            }
            if (m_MainView is GridView view && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
                view.OnRowCellStyle(e.RowIndex, Columns[e.ColumnIndex].DataPropertyName, appearance);
                e.CellStyle.BackColor = appearance.BackColor;
                e.CellStyle.ForeColor = appearance.ForeColor;
                if (appearance.Font != null)
                    e.CellStyle.Font = appearance.Font;
            }
        }

        // Rows a CustomRowFilter handler hides are not shown.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (!(m_MainView is ColumnView view))
                return;
            // Filtered rows are only hidden and keep their place in Rows, so row indices passed to
            // the view still count them, whereas DevExpress gives a filtered-out row no visible
            // row handle.
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow || !view.IsRowFilteredOut(row.Index))
                    continue;
                // The current row cannot be hidden: the focus leaves it first.
                if (CurrentCell != null && CurrentCell.RowIndex == row.Index)
                    CurrentCell = null;
                row.Visible = false;
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (m_MainView is ColumnView view)
                view.OnColumnWidthChanged(view.Columns[e.Column.DataPropertyName]);
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            if (m_MainView is ColumnView view)
                view.OnColumnPositionChanged(view.Columns[e.Column.DataPropertyName]);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (m_MainView as ColumnView)?.OnDoubleClick();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            (m_MainView as ColumnView)?.OnCurrentRowChanged();
            (m_MainView as ColumnView)?.OnFocusedColumnChanged();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            (m_MainView as ColumnView)?.OnSelectionChanged();
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (m_MainView is GridView view && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                view.OnRowCellClick(e, e.RowIndex, Columns[e.ColumnIndex].DataPropertyName);
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            if (!e.Cancel && m_MainView is GridView view && view.OnRowDeleting(e.Row.Index))
                e.Cancel = true;
            else if (!e.Cancel)
                m_DeletingRecord = (m_MainView as ColumnView)?.GetRow(e.Row.Index);
        }

        private object m_DeletingRecord;

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            (m_MainView as GridView)?.OnRowDeleted(e.Row.Index, m_DeletingRecord);
            m_DeletingRecord = null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && m_MainView is GridView view)
                view.OnPopupMenu(e.Location, HitTest(e.X, e.Y).RowIndex);
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            // RowValidated fires each time the current row is left, whether or not it was edited,
            // so RowUpdated handlers run here more often than under DevExpress, which raises it
            // only when a changed row is saved.
            if (m_MainView is ColumnView view && e.RowIndex >= 0 && e.RowIndex < Rows.Count && !Rows[e.RowIndex].IsNewRow)
                view.OnRowUpdated(e.RowIndex);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (!(m_MainView is ColumnView view) || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // A value typed into an unbound cell goes to the CustomUnboundColumnData handlers, as SetRowCellValue hands it on, read
            // as the column's unbound type (a number typed in a Decimal column is a decimal, as its editor gives it).
            GridColumn column = view.Columns[Columns[e.ColumnIndex].DataPropertyName];
            object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            Type type = column == null ? null : column.UnboundType == DevExpress.Data.UnboundColumnType.Decimal ? typeof(decimal)
                : column.UnboundType == DevExpress.Data.UnboundColumnType.Integer ? typeof(int)
                : column.UnboundType == DevExpress.Data.UnboundColumnType.Boolean ? typeof(bool) : null;
            if (column != null && column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                view.SetRowCellValue(e.RowIndex, column, type != null && value is string text ? Convert.ChangeType(text, type, System.Globalization.CultureInfo.CurrentCulture) : value);
            else
                view.OnCellValueChanged(e.RowIndex, Columns[e.ColumnIndex].DataPropertyName, Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
