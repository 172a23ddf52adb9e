/*
 * Shows the parameters of several operations side by side and lets the user edit them together.
 * Parameters harvested from the operations become rows of a DataTable, with one value column per
 * operation, and a DevExpress grid shows that table using an editor picked per row type. Cell
 * edits are recorded and queued by parameter path, then processed after a BeginInvoke in
 * FlushRowUpdates. That pass either copies an edited All value into every available cell or
 * recomputes All and Differs from the cells. Per-path availability arrays decide which cells are
 * editable, shaded, broadcast into and written back. ApplyChanges, run by OK, flushes pending work
 * and then writes back only the values that differ from what the operation currently holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Parameters;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.CAM.Forms
{
    /// <summary>
    /// Dialog to edit parameters of multiple operations at once.
    /// Rows are parameters (like in a property grid), the "All" column sets the value of every operation at once,
    /// the value columns hold one operation value each. Values are written to an operation only if they
    /// differ from its current value.
    /// </summary>
    public class frmMultiOperationEdit : XtraForm
    {
        #region Private constants

        /// <summary>
        /// Field names of the DataTable columns, which are also used to look up the grid columns
        /// that PopulateColumns generates from them.
        /// </summary>
        private const string ColPath = "Path";
        private const string ColParameter = "Parameter";
        private const string ColCategory = "Category";
        private const string ColType = "Type";
        private const string ColDiffers = "Differs";
        private const string ColCommon = "Common";
        private const string ColAll = "All";
        /// <summary>
        /// Value columns are named this prefix plus the operation index. IsValueColumn and
        /// ValueColumnIndex parse the name back, so no other column may start with this prefix
        /// followed by a digit.
        /// </summary>
        private const string ValueColumnPrefix = "V";

        #endregion

        #region Private fields

        /// <summary>
        /// Index i in this list matches value column V{i} and entry i of every availability array.
        /// </summary>
        private readonly List<AOperation> m_Operations = new List<AOperation>();
        private readonly List<OperationParameter> m_Parameters = new List<OperationParameter>();
        /// <summary>
        /// Maps a parameter path, which is also stored in the hidden Path column, back to its
        /// parameter. With duplicate paths, the later parameter overwrites the earlier one.
        /// </summary>
        private readonly Dictionary<string, OperationParameter> m_ParameterByPath = new Dictionary<string, OperationParameter>(StringComparer.Ordinal);
        /// <summary>
        /// One flag per operation, set when TryGetValue succeeded while the table was built. Only
        /// paths that at least one operation exposes get an entry.
        /// </summary>
        private readonly Dictionary<string, bool[]> m_AvailabilityByPath = new Dictionary<string, bool[]>(StringComparer.Ordinal);
        /// <summary>
        /// One editor per underlying value type, shared by every row of that type.
        /// </summary>
        private readonly Dictionary<Type, RepositoryItem> m_EditorCache = new Dictionary<Type, RepositoryItem>();
        private DataTable m_Table;
        /// <summary>
        /// Set while the table is rebuilt so that CellValueChanged, filter refreshes and editor
        /// posting ignore the changes this causes.
        /// </summary>
        private bool m_Loading;

        /// <summary>
        /// Path to table row. FlushRowUpdates and RefreshRowCells use it to find the row they must
        /// recompute and repaint.
        /// </summary>
        private readonly Dictionary<string, DataRow> m_RowByPath = new Dictionary<string, DataRow>(StringComparer.Ordinal);
        /// <summary>
        /// Paths whose rows must be recomputed on the next flush. Being a set, a row is processed
        /// once however many of its cells changed.
        /// </summary>
        private readonly HashSet<string> m_PendingRows = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>
        /// Paths whose All cell was edited. On flush, their All value is copied into the value
        /// cells.
        /// </summary>
        private readonly HashSet<string> m_PendingBroadcast = new HashSet<string>(StringComparer.Ordinal);
        /// <summary>
        /// Per path, the last value entered for each edited field, with DBNull stored as null. The
        /// flush writes these into the DataRow.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> m_PendingCellValues = new Dictionary<string, Dictionary<string, object>>(StringComparer.Ordinal);
        /// <summary>
        /// True while a FlushRowUpdates call is posted, so that only one BeginInvoke is outstanding
        /// at a time.
        /// </summary>
        private bool m_RowUpdateQueued;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl m_Grid;
        private GridView m_View;
        private PanelControl m_PanelTop;
        private LabelControl m_LCFilter;
        private TextEdit m_TEFilter;
        private CheckEdit m_CEOnlyDiffering;
        private CheckEdit m_CEOnlyCommon;
        private LabelControl m_LCUnitHint;
        private PanelControl m_PanelBottom;
        private LabelControl m_LCFormula;
        private TextEdit m_TEFormula;
        private SimpleButton m_SBApplyFormula;
        private LabelControl m_LCFormulaHint;
        private SimpleButton m_SBOk;
        private SimpleButton m_SBCancel;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because localization and event hooking both touch
        /// the controls it creates.
        /// </summary>
        public frmMultiOperationEdit()
        {
            this.InitializeComponent();
            this.ApplyLocalization();
            this.HookEvents();
        }

        /// <summary>
        /// Loading happens after the events are hooked. m_Loading keeps the handlers quiet while
        /// the table is filled.
        /// </summary>
        public frmMultiOperationEdit(IEnumerable<AOperation> operations)
            : this()
        {
            this.LoadOperations(operations);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// True if at least one operation value was changed by the user.
        /// </summary>
        public bool ChangesApplied { get; private set; }

        #endregion

        #region Public interface

        /// <summary>
        /// Writes all edited values back to the operations.
        /// </summary>
        /// <param name="errors">Descriptions of parameters that could not be written.</param>
        /// <returns>How many operation values were changed.</returns>
        public int ApplyChanges(out IList<string> errors)
        {
            // errors is assigned before any return, so callers always get a list, even when
            // nothing is applied.
            errors = new List<string>();
            int applied = 0;
            // With the parameterless constructor no table exists yet, so nothing can be applied.
            if (this.m_Table == null)
            {
                return 0;
            }
            // Commits the cell being edited and the current row. Updates still waiting for the
            // BeginInvoke callback are then flushed synchronously, so every edit reaches the table
            // before it is read.
            this.m_View.CloseEditor();
            this.m_View.UpdateCurrentRow();
            if (this.m_PendingRows.Count > 0 || this.m_PendingCellValues.Count > 0)
            {
                this.FlushRowUpdates();
            }
            // Ends any row edit still open, so the loop below reads the final values.
            foreach (DataRow dataRow in this.m_Table.Rows)
            {
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in this.m_Table.Rows)
            {
                // Rows whose hidden path is unknown are skipped rather than treated as errors.
                string path = Convert.ToString(dataRow[ColPath], CultureInfo.InvariantCulture);
                OperationParameter parameter;
                if (!this.m_ParameterByPath.TryGetValue(path, out parameter))
                {
                    continue;
                }
                // Cells of operations that lack the parameter are never written, even though they
                // hold DBNull.
                bool[] availability = this.m_AvailabilityByPath[path];
                for (int i = 0; i < this.m_Operations.Count; i++)
                {
                    if (!availability[i])
                    {
                        continue;
                    }
                    // A cleared cell holds DBNull and is passed on as null, so clearing a cell
                    // asks the operation to accept null.
                    object newValue = dataRow[ValueColumnName(i)];
                    if (newValue is DBNull)
                    {
                        newValue = null;
                    }
                    object oldValue;
                    // Unchanged values are skipped using the numeric-tolerant AreEqual. For
                    // example, an old int 2 and a new double 2.0 count as equal and nothing is
                    // written. If the current value can no longer be read, the set is attempted
                    // anyway.
                    if (parameter.TryGetValue(this.m_Operations[i], out oldValue) && AreEqual(oldValue, newValue))
                    {
                        continue;
                    }
                    string error;
                    if (parameter.TrySetValue(this.m_Operations[i], newValue, out error))
                    {
                        applied++;
                    }
                    else
                    {
                        // Each error reads as operation name, parameter display name and the
                        // message returned by TrySetValue.
                        errors.Add(string.Concat(this.m_Operations[i].Name, " / ", parameter.DisplayName, ": ", error));
                    }
                }
            }
            // Once set, ChangesApplied stays true, even if a later call applies nothing.
            if (applied > 0)
            {
                this.ChangesApplied = true;
            }
            return applied;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// A null sequence gives an empty dialog, and null operations are dropped. Parameters must
        /// be harvested before BuildTable, which makes one row per parameter. BuildColumns must
        /// follow the binding, because it configures columns the grid generates from the table.
        /// </summary>
        private void LoadOperations(IEnumerable<AOperation> operations)
        {
            this.m_Operations.Clear();
            if (operations != null)
            {
                this.m_Operations.AddRange(operations.Where(o => o != null));
            }
            this.m_Parameters.Clear();
            this.m_ParameterByPath.Clear();
            this.m_AvailabilityByPath.Clear();
            this.m_Parameters.AddRange(OperationParameterHarvester.Harvest(this.m_Operations));
            foreach (OperationParameter parameter in this.m_Parameters)
            {
                this.m_ParameterByPath[parameter.Path] = parameter;
            }
            this.BuildTable();
            this.BuildColumns();
            this.m_View.BestFitColumns();
        }

        private void BuildTable()
        {
            // The finally block resets m_Loading even if the build throws, so the handlers are not
            // left disabled.
            this.m_Loading = true;
            try
            {
                // The grid is detached before the table is replaced. All pending state is cleared,
                // because it refers to rows of the old table.
                this.m_Grid.DataSource = null;
                this.m_RowByPath.Clear();
                this.m_PendingRows.Clear();
                this.m_PendingBroadcast.Clear();
                this.m_PendingCellValues.Clear();
                this.m_Table = new DataTable("OperationParameters");
                this.m_Table.Columns.Add(ColPath, typeof(string));
                this.m_Table.Columns.Add(ColParameter, typeof(string));
                this.m_Table.Columns.Add(ColCategory, typeof(string));
                this.m_Table.Columns.Add(ColType, typeof(string));
                this.m_Table.Columns.Add(ColDiffers, typeof(bool));
                this.m_Table.Columns.Add(ColCommon, typeof(bool));
                // All and the value columns are typed object, because one column holds different
                // value types in different rows.
                this.m_Table.Columns.Add(ColAll, typeof(object));
                for (int i = 0; i < this.m_Operations.Count; i++)
                {
                    this.m_Table.Columns.Add(ValueColumnName(i), typeof(object));
                }
                foreach (OperationParameter parameter in this.m_Parameters)
                {
                    bool[] availability = new bool[this.m_Operations.Count];
                    object[] values = new object[this.m_Operations.Count];
                    bool available = false;
                    for (int i = 0; i < this.m_Operations.Count; i++)
                    {
                        object value;
                        // Operations that lack the parameter get null here. Only the availability
                        // flag tells them apart from a real null value.
                        availability[i] = parameter.TryGetValue(this.m_Operations[i], out value);
                        values[i] = availability[i] ? value : null;
                        available |= availability[i];
                    }
                    // A parameter that no operation exposes gets no row and no availability entry.
                    if (!available)
                    {
                        continue;
                    }
                    this.m_AvailabilityByPath[parameter.Path] = availability;
                    DataRow dataRow = this.m_Table.NewRow();
                    dataRow[ColPath] = parameter.Path;
                    dataRow[ColParameter] = parameter.DisplayName;
                    dataRow[ColCategory] = parameter.Category;
                    dataRow[ColType] = DescribeType(parameter);
                    // Common is true only when every operation has the parameter. It feeds the
                    // "only common" filter.
                    dataRow[ColCommon] = availability.All(a => a);
                    for (int i = 0; i < this.m_Operations.Count; i++)
                    {
                        // Both unavailable cells and real null values are stored as DBNull.
                        dataRow[ValueColumnName(i)] = availability[i] ? (values[i] ?? (object)DBNull.Value) : DBNull.Value;
                    }
                    // For example, values 1.0, 1.0 and one unavailable operation give Differs
                    // false and All 1.0. Values 1.0 and 2.0 give Differs true and an empty All.
                    dataRow[ColDiffers] = ComputeDiffers(availability, values);
                    dataRow[ColAll] = CommonValue(availability, values) ?? (object)DBNull.Value;
                    this.m_Table.Rows.Add(dataRow);
                    this.m_RowByPath[parameter.Path] = dataRow;
                }
                this.m_Grid.DataSource = this.m_Table;
            }
            finally
            {
                this.m_Loading = false;
            }
        }

        /// <summary>
        /// Columns are regenerated from the bound table and then looked up by field name. Every
        /// lookup is null-checked, so a missing column is skipped.
        /// </summary>
        private void BuildColumns()
        {
            this.m_View.Columns.Clear();
            this.m_View.PopulateColumns();
            GridColumn column = this.m_View.Columns[ColPath];
            if (column != null)
            {
                column.Visible = false;
            }
            column = this.m_View.Columns[ColCommon];
            if (column != null)
            {
                column.Visible = false;
            }
            // The descriptive columns are read-only. Only All and the value columns accept input,
            // which View_ShowingEditor also enforces.
            SetupFixedColumn(this.m_View.Columns[ColParameter], Resources.Resources.sName, 220);
            SetupFixedColumn(this.m_View.Columns[ColCategory], Resources.Resources.sCategory, 150);
            SetupFixedColumn(this.m_View.Columns[ColType], Resources.Resources.sMultiOpEditType, 90);
            SetupFixedColumn(this.m_View.Columns[ColDiffers], Resources.Resources.sMultiOpEditDiffers, 70);
            column = this.m_View.Columns[ColAll];
            if (column != null)
            {
                column.Caption = Resources.Resources.sMultiOpEditAll;
                column.ToolTip = Resources.Resources.sMultiOpEditAllHint;
                column.Width = 120;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsFilter.AllowAutoFilter = false;
                column.AppearanceCell.BackColor = s_AllColumnBackColor;
                column.AppearanceCell.Options.UseBackColor = true;
            }
            // Value columns are captioned with the operation name. Captions may repeat, but the
            // field names V0, V1 and so on stay unique.
            for (int i = 0; i < this.m_Operations.Count; i++)
            {
                column = this.m_View.Columns[ValueColumnName(i)];
                if (column != null)
                {
                    column.Caption = this.m_Operations[i].Name;
                    column.Width = 120;
                    column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                    column.OptionsFilter.AllowAutoFilter = false;
                }
            }
        }

        /// <summary>
        /// Does nothing for a null column.
        /// </summary>
        private static void SetupFixedColumn(GridColumn column, string caption, int width)
        {
            if (column == null)
            {
                return;
            }
            column.Caption = caption;
            column.Width = width;
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// The filter text and both check boxes share one handler, because each of them only has to
        /// re-run the row filter.
        /// </summary>
        private void HookEvents()
        {
            this.m_View.CustomRowCellEdit += this.View_CustomRowCellEdit;
            this.m_View.CustomRowFilter += this.View_CustomRowFilter;
            this.m_View.CellValueChanged += this.View_CellValueChanged;
            this.m_View.ShowingEditor += this.View_ShowingEditor;
            this.m_View.RowCellStyle += this.View_RowCellStyle;
            this.m_TEFilter.EditValueChanged += this.Filter_Changed;
            this.m_CEOnlyDiffering.CheckedChanged += this.Filter_Changed;
            this.m_CEOnlyCommon.CheckedChanged += this.Filter_Changed;
            this.m_SBApplyFormula.Click += this.SBApplyFormula_Click;
            this.m_SBOk.Click += this.SBOk_Click;
        }

        private void ApplyLocalization()
        {
            this.Text = Resources.Resources.sMultiOpEditTitle;
            this.m_LCFilter.Text = Resources.Resources.sMultiOpEditFilter;
            this.m_CEOnlyDiffering.Properties.Caption = Resources.Resources.sMultiOpEditOnlyDiffering;
            this.m_CEOnlyCommon.Properties.Caption = Resources.Resources.sMultiOpEditOnlyCommon;
            this.m_LCUnitHint.Text = Resources.Resources.sMultiOpEditBaseUnitsHint;
            this.m_LCFormula.Text = Resources.Resources.sMultiOpEditFormula;
            this.m_LCFormulaHint.Text = Resources.Resources.sMultiOpEditFormulaHint;
            this.m_SBApplyFormula.Text = Resources.Resources.sMultiOpEditApply;
            this.m_SBOk.Text = Resources.Resources.sOK;
            this.m_SBCancel.Text = Resources.Resources.sCancel;
        }

        /// <summary>
        /// One column holds different types in different rows, so the editor is chosen per cell
        /// from that row's parameter type. The descriptive columns keep their default editor.
        /// </summary>
        private void View_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (!IsValueColumn(e.Column) && !IsAllColumn(e.Column))
            {
                return;
            }
            OperationParameter parameter = this.GetRowParameter(e.RowHandle);
            if (parameter == null)
            {
                return;
            }
            RepositoryItem editor = this.GetEditor(parameter);
            if (editor != null)
            {
                e.RepositoryItem = editor;
            }
        }

        /// <summary>
        /// ListSourceRow indexes m_Table.Rows directly, because the grid is bound to the table
        /// itself.
        /// </summary>
        private void View_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (this.m_Table == null || e.ListSourceRow < 0 || e.ListSourceRow >= this.m_Table.Rows.Count)
            {
                return;
            }
            DataRow dataRow = this.m_Table.Rows[e.ListSourceRow];
            bool visible = true;
            // The text must occur, case-insensitively, in the name, category or path. Then both
            // check boxes must also pass, so all the conditions combine with AND.
            string filter = this.m_TEFilter.Text == null ? string.Empty : this.m_TEFilter.Text.Trim();
            if (filter.Length > 0)
            {
                visible = ContainsText(dataRow[ColParameter], filter) ||
                    ContainsText(dataRow[ColCategory], filter) ||
                    ContainsText(dataRow[ColPath], filter);
            }
            if (visible && this.m_CEOnlyDiffering.Checked)
            {
                visible = dataRow[ColDiffers] is bool && (bool)dataRow[ColDiffers];
            }
            if (visible && this.m_CEOnlyCommon.Checked)
            {
                visible = dataRow[ColCommon] is bool && (bool)dataRow[ColCommon];
            }
            // Only rejections are marked handled. Rows that pass keep the grid's own filtering,
            // including the auto filter row.
            if (!visible)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// The handler only records the value and queues work. Recomputing the row happens later,
        /// after the grid has finished its own edit handling.
        /// </summary>
        private void View_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (this.m_Loading)
            {
                return;
            }
            bool isAllColumn = IsAllColumn(e.Column);
            if (!isAllColumn && !IsValueColumn(e.Column))
            {
                return;
            }
            OperationParameter parameter = this.GetRowParameter(e.RowHandle);
            if (parameter == null)
            {
                return;
            }
            this.RememberCellValue(parameter.Path, e.Column.FieldName, e.Value);
            // An edit in All also marks the row for broadcasting into every available value cell.
            if (isAllColumn)
            {
                this.m_PendingBroadcast.Add(parameter.Path);
            }
            this.QueueRowUpdate(parameter.Path);
        }

        /// <summary>
        /// The last value written to a field wins. Calls with an empty field name are ignored.
        /// </summary>
        private void RememberCellValue(string path, string fieldName, object value)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return;
            }
            Dictionary<string, object> cells;
            if (!this.m_PendingCellValues.TryGetValue(path, out cells))
            {
                cells = new Dictionary<string, object>(StringComparer.Ordinal);
                this.m_PendingCellValues.Add(path, cells);
            }
            cells[fieldName] = value is DBNull ? null : value;
        }

        /// <summary>
        /// Editing rules: All is always editable and the descriptive columns never are. A value
        /// cell opens only when its operation has the parameter.
        /// </summary>
        private void View_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridColumn column = this.m_View.FocusedColumn;
            if (IsAllColumn(column))
            {
                return;
            }
            // The auto filter row is left to the grid so its filter cells can be typed into.
            if (this.m_View.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            if (!IsValueColumn(column))
            {
                e.Cancel = true;
                return;
            }
            if (!this.IsAvailable(this.m_View.FocusedRowHandle, column))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Value cells of operations that lack the parameter are shaded, which matches the cells
        /// View_ShowingEditor refuses to edit.
        /// </summary>
        private void View_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!IsValueColumn(e.Column))
            {
                return;
            }
            if (!this.IsAvailable(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = s_UnavailableBackColor;
            }
        }

        /// <summary>
        /// RefreshDataSource makes the grid re-run View_CustomRowFilter with the new filter
        /// settings.
        /// </summary>
        private void Filter_Changed(object sender, EventArgs e)
        {
            if (this.m_Loading)
            {
                return;
            }
            this.m_Grid.RefreshDataSource();
        }

        /// <summary>
        /// Failed writes are reported but do not stop the button's OK result from closing the
        /// dialog.
        /// </summary>
        private void SBOk_Click(object sender, EventArgs e)
        {
            IList<string> errors;
            int applied = this.ApplyChanges(out errors);
            Log.Information("Multi operation edit: {Applied} value(s) written to {OperationCount} operation(s), {Failed} failed.",
                applied, this.m_Operations.Count, errors.Count);
            if (errors.Count > 0)
            {
                StringBuilder message = new StringBuilder();
                message.AppendLine(string.Format(CultureInfo.CurrentCulture, Resources.Resources.sMultiOpEditApplyErrors, errors.Count));
                // At most 20 errors are listed and logged, while the header reports the full
                // count.
                foreach (string error in errors.Take(20))
                {
                    message.AppendLine(error);
                    Log.Warning("Multi operation edit: {Error}", error);
                }
                XtraMessageBox.Show(this, message.ToString(), Resources.Resources.sMultiOpEditTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (applied == 0)
            {
                XtraMessageBox.Show(this, Resources.Resources.sMultiOpEditNothingApplied, Resources.Resources.sMultiOpEditTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A leading "=" is optional and is removed. A formula that is empty after trimming does
        /// nothing.
        /// </summary>
        private void SBApplyFormula_Click(object sender, EventArgs e)
        {
            string formula = this.m_TEFormula.Text == null ? string.Empty : this.m_TEFormula.Text.Trim();
            if (formula.StartsWith("=", StringComparison.Ordinal))
            {
                formula = formula.Substring(1).Trim();
            }
            if (formula.Length == 0)
            {
                return;
            }
            // Commits the cell being edited, so the formula reads its current value.
            this.m_View.PostEditor();
            this.m_View.UpdateCurrentRow();
            List<GridCell> cells = this.GetTargetCells();
            if (cells.Count == 0)
            {
                XtraMessageBox.Show(this, Resources.Resources.sMultiOpEditNoNumericCells, Resources.Resources.sMultiOpEditTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ExpressionEvaluator evaluator;
            try
            {
                // The evaluator is built over FormulaRow's properties, so a formula can refer to
                // Value, V and Index. A parse error is shown and nothing is changed.
                evaluator = new ExpressionEvaluator(System.ComponentModel.TypeDescriptor.GetProperties(typeof(FormulaRow)), formula);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, string.Format(CultureInfo.CurrentCulture, Resources.Resources.sMultiOpEditFormulaError, ex.Message), Resources.Resources.sMultiOpEditTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int failed = 0;
            string firstError = null;
            foreach (GridCell cell in cells)
            {
                // Empty cells are left unchanged instead of being treated as zero.
                object cellValue = this.m_View.GetRowCellValue(cell.RowHandle, cell.Column);
                if (cellValue == null || cellValue is DBNull)
                {
                    continue;
                }
                try
                {
                    double value = Convert.ToDouble(cellValue, CultureInfo.InvariantCulture);
                    // Index is 1-based, so column V0 gives Index 1. For example, a formula that
                    // doubles Value turns a cell holding 2.5 into 5.0.
                    FormulaRow row = new FormulaRow { Value = value, V = value, Index = ValueColumnIndex(cell.Column) + 1 };
                    object result = evaluator.Evaluate(row);
                    if (result == null || result is DBNull)
                    {
                        continue;
                    }
                    // The value is written through the grid, which raises CellValueChanged, so the
                    // row's All and Differs values are recomputed through the usual queue.
                    this.m_View.SetRowCellValue(cell.RowHandle, cell.Column, Convert.ToDouble(result, CultureInfo.InvariantCulture));
                }
                catch (Exception ex)
                {
                    failed++;
                    if (firstError == null)
                    {
                        firstError = ex.Message;
                    }
                }
            }
            if (failed > 0)
            {
                XtraMessageBox.Show(this, string.Format(CultureInfo.CurrentCulture, Resources.Resources.sMultiOpEditFormulaError, firstError), Resources.Resources.sMultiOpEditTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Uses the selected cells, or the focused cell when nothing is selected. Keeps only value
        /// cells in data rows, with a numeric parameter, whose operation has that parameter.
        /// Negative handles, such as the auto filter row, are excluded.
        /// </summary>
        private List<GridCell> GetTargetCells()
        {
            List<GridCell> cells = new List<GridCell>();
            GridCell[] selected = this.m_View.GetSelectedCells();
            if (selected == null || selected.Length == 0)
            {
                if (this.m_View.FocusedRowHandle >= 0 && this.m_View.FocusedColumn != null)
                {
                    selected = new[] { new GridCell(this.m_View.FocusedRowHandle, this.m_View.FocusedColumn) };
                }
                else
                {
                    return cells;
                }
            }
            foreach (GridCell cell in selected)
            {
                if (!IsValueColumn(cell.Column) || cell.RowHandle < 0)
                {
                    continue;
                }
                OperationParameter parameter = this.GetRowParameter(cell.RowHandle);
                if (parameter == null || !parameter.IsNumeric)
                {
                    continue;
                }
                if (!this.IsAvailable(cell.RowHandle, cell.Column))
                {
                    continue;
                }
                cells.Add(cell);
            }
            return cells;
        }

        /// <summary>
        /// For example, operation index 3 gives "V3".
        /// </summary>
        private static string ValueColumnName(int operationIndex)
        {
            return ValueColumnPrefix + operationIndex.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Needs the prefix followed by at least one digit, so a field name of only "V" or "V"
        /// followed by letters is rejected.
        /// </summary>
        private static bool IsValueColumn(GridColumn column)
        {
            return column != null &&
                !string.IsNullOrEmpty(column.FieldName) &&
                column.FieldName.StartsWith(ValueColumnPrefix, StringComparison.Ordinal) &&
                column.FieldName.Length > ValueColumnPrefix.Length &&
                char.IsDigit(column.FieldName[ValueColumnPrefix.Length]);
        }

        private static bool IsAllColumn(GridColumn column)
        {
            return column != null && string.Equals(column.FieldName, ColAll, StringComparison.Ordinal);
        }

        /// <summary>
        /// For example, "V12" gives 12. Any column that is not a value column, or whose number
        /// fails to parse, gives -1.
        /// </summary>
        private static int ValueColumnIndex(GridColumn column)
        {
            if (!IsValueColumn(column))
            {
                return -1;
            }
            int index;
            if (!int.TryParse(column.FieldName.Substring(ValueColumnPrefix.Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
            {
                return -1;
            }
            return index;
        }

        /// <summary>
        /// Reads the row's hidden Path cell. Returns null when the cell is empty or the path has no
        /// known parameter.
        /// </summary>
        private OperationParameter GetRowParameter(int rowHandle)
        {
            object path = this.m_View.GetRowCellValue(rowHandle, ColPath);
            if (path == null || path is DBNull)
            {
                return null;
            }
            OperationParameter parameter;
            return this.m_ParameterByPath.TryGetValue(Convert.ToString(path, CultureInfo.InvariantCulture), out parameter)
                ? parameter
                : null;
        }

        /// <summary>
        /// False for non-value columns, negative row handles, unknown paths and indexes beyond the
        /// availability array.
        /// </summary>
        private bool IsAvailable(int rowHandle, GridColumn column)
        {
            int index = ValueColumnIndex(column);
            if (index < 0 || rowHandle < 0)
            {
                return false;
            }
            object path = this.m_View.GetRowCellValue(rowHandle, ColPath);
            if (path == null || path is DBNull)
            {
                return false;
            }
            bool[] availability;
            if (!this.m_AvailabilityByPath.TryGetValue(Convert.ToString(path, CultureInfo.InvariantCulture), out availability))
            {
                return false;
            }
            return index < availability.Length && availability[index];
        }

        /// <summary>
        /// Several edits made before the posted call runs are merged into one flush. BeginInvoke
        /// needs the form's window handle to exist.
        /// </summary>
        private void QueueRowUpdate(string path)
        {
            this.m_PendingRows.Add(path);
            if (this.m_RowUpdateQueued)
            {
                return;
            }
            this.m_RowUpdateQueued = true;
            this.BeginInvoke(new MethodInvoker(this.FlushRowUpdates));
        }

        /// <summary>
        /// The flag is cleared first, so edits made during this flush queue a new one. A disposed
        /// form or a missing table just drops all pending state.
        /// </summary>
        private void FlushRowUpdates()
        {
            this.m_RowUpdateQueued = false;
            if (this.IsDisposed || this.Disposing || this.m_Table == null)
            {
                this.m_PendingRows.Clear();
                this.m_PendingBroadcast.Clear();
                this.m_PendingCellValues.Clear();
                return;
            }
            // When a broadcast is pending, the active editor is closed rather than only posted, so
            // no editor stays open on cells the broadcast overwrites.
            if (this.m_PendingBroadcast.Count > 0)
            {
                this.m_View.CloseEditor();
            }
            this.m_View.PostEditor();
            this.m_View.UpdateCurrentRow();
            // The set is copied and cleared before processing, so paths queued meanwhile wait for
            // the next flush. Remove returns true only for paths whose All cell was edited.
            List<string> rows = new List<string>(this.m_PendingRows);
            this.m_PendingRows.Clear();
            foreach (string path in rows)
            {
                this.UpdateRow(path, this.m_PendingBroadcast.Remove(path));
                this.RefreshRowCells(path);
            }
            // Broadcast marks for paths that were not queued are discarded.
            this.m_PendingBroadcast.Clear();
        }

        /// <summary>
        /// Maps the DataRow to its source index and then to a grid row handle. A row hidden by the
        /// filter has no handle and is skipped.
        /// </summary>
        private void RefreshRowCells(string path)
        {
            DataRow dataRow;
            if (this.m_Table == null || !this.m_RowByPath.TryGetValue(path, out dataRow) || dataRow.RowState == DataRowState.Detached)
            {
                return;
            }
            int sourceRow = this.m_Table.Rows.IndexOf(dataRow);
            if (sourceRow < 0)
            {
                return;
            }
            int rowHandle = this.m_View.GetRowHandle(sourceRow);
            if (rowHandle < 0)
            {
                return;
            }
            // The cell whose editor is open is not repainted, so the value being typed is left
            // alone.
            GridColumn editedColumn = this.m_View.ActiveEditor != null && rowHandle == this.m_View.FocusedRowHandle
                ? this.m_View.FocusedColumn
                : null;
            foreach (GridColumn column in this.m_View.VisibleColumns)
            {
                if (!ReferenceEquals(column, editedColumn))
                {
                    this.m_View.RefreshRowCell(rowHandle, column);
                }
            }
        }

        /// <summary>
        /// Steps, in order: write the recorded cell values, copy a non-empty All into the available
        /// cells if broadcasting, then recompute Differs. All is recomputed from the cells only
        /// when not broadcasting. For example, with values 1 and 2, editing the second cell to 1
        /// gives Differs false and All 1.
        /// </summary>
        private void UpdateRow(string path, bool broadcast)
        {
            bool[] availability;
            DataRow dataRow;
            if (!this.m_AvailabilityByPath.TryGetValue(path, out availability) ||
                !this.m_RowByPath.TryGetValue(path, out dataRow) ||
                dataRow.RowState == DataRowState.Detached)
            {
                // A path without an availability entry or a live row has its recorded values
                // dropped.
                this.m_PendingCellValues.Remove(path);
                return;
            }
            this.ApplyPendingCellValues(path, dataRow);
            if (broadcast)
            {
                object value = dataRow[ColAll];
                if (!(value is DBNull))
                {
                    for (int i = 0; i < this.m_Operations.Count; i++)
                    {
                        if (availability[i])
                        {
                            dataRow[ValueColumnName(i)] = value;
                        }
                    }
                }
            }
            object[] values = new object[this.m_Operations.Count];
            for (int i = 0; i < this.m_Operations.Count; i++)
            {
                object value = dataRow[ValueColumnName(i)];
                values[i] = value is DBNull ? null : value;
            }
            dataRow[ColDiffers] = ComputeDiffers(availability, values);
            if (!broadcast)
            {
                dataRow[ColAll] = CommonValue(availability, values) ?? (object)DBNull.Value;
            }
            dataRow.EndEdit();
        }

        /// <summary>
        /// The entry is removed before it is applied. Unknown columns are skipped, only values that
        /// really changed are written, and null is stored as DBNull.
        /// </summary>
        private void ApplyPendingCellValues(string path, DataRow dataRow)
        {
            Dictionary<string, object> cells;
            if (!this.m_PendingCellValues.TryGetValue(path, out cells))
            {
                return;
            }
            this.m_PendingCellValues.Remove(path);
            foreach (KeyValuePair<string, object> cell in cells)
            {
                if (this.m_Table.Columns.Contains(cell.Key) && !AreEqual(dataRow[cell.Key], cell.Value))
                {
                    dataRow[cell.Key] = cell.Value == null ? (object)DBNull.Value : cell.Value;
                }
            }
        }

        /// <summary>
        /// Value applied to the All column; null if no common value
        /// </summary>
        private static object CommonValue(bool[] availability, object[] values)
        {
            // The first available value is compared with every other available one. Any mismatch,
            // no available operation, or a common value of null all give null, which callers store
            // as DBNull.
            object common = null;
            bool firstAvailable = false;
            for (int i = 0; i < values.Length; i++)
            {
                if (!availability[i])
                {
                    continue;
                }
                if (!firstAvailable)
                {
                    common = values[i];
                    firstAvailable = true;
                    continue;
                }
                if (!AreEqual(common, values[i]))
                {
                    return null;
                }
            }
            return firstAvailable ? common : null;
        }

        /// <summary>
        /// Unavailable operations are ignored. With zero or one available operation the result is
        /// false.
        /// </summary>
        private static bool ComputeDiffers(bool[] availability, object[] values)
        {
            object first = null;
            bool firstAvailable = false;
            for (int i = 0; i < values.Length; i++)
            {
                if (!availability[i])
                {
                    continue;
                }
                if (!firstAvailable)
                {
                    first = values[i];
                    firstAvailable = true;
                    continue;
                }
                if (!AreEqual(first, values[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// DBNull counts as null, and two nulls are equal. Numeric types are compared as doubles,
        /// so int 3 equals double 3.0. Everything else uses Equals, so a boxed enum does not equal
        /// its int value.
        /// </summary>
        private static bool AreEqual(object a, object b)
        {
            if (a is DBNull)
            {
                a = null;
            }
            if (b is DBNull)
            {
                b = null;
            }
            if (a == null || b == null)
            {
                return a == null && b == null;
            }
            if (IsNumeric(a) && IsNumeric(b))
            {
                return Convert.ToDouble(a, CultureInfo.InvariantCulture).Equals(Convert.ToDouble(b, CultureInfo.InvariantCulture));
            }
            return a.Equals(b);
        }

        /// <summary>
        /// Only these six types count as numeric for AreEqual.
        /// </summary>
        private static bool IsNumeric(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long || value is short;
        }

        /// <summary>
        /// Gives a short type label plus a unit suffix. For example, a float length gives "double
        /// [mm]" and a long percent gives "int [%]". Other types show their type name without a
        /// namespace.
        /// </summary>
        private static string DescribeType(OperationParameter parameter)
        {
            Type type = parameter.UnderlyingValueType;
            string description;
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
            {
                description = "double";
            }
            else if (type == typeof(int) || type == typeof(long) || type == typeof(short))
            {
                description = "int";
            }
            else if (type == typeof(bool))
            {
                description = "bool";
            }
            else if (type == typeof(string))
            {
                description = "string";
            }
            else
            {
                description = type.Name;
            }
            switch (parameter.Unit)
            {
                case UnitTypes.Length:
                    return description + " [mm]";
                case UnitTypes.Angular:
                    return description + " [°]";
                case UnitTypes.Percent:
                    return description + " [%]";
                default:
                    return description;
            }
        }

        /// <summary>
        /// Non-string values, such as DBNull, never match.
        /// </summary>
        private static bool ContainsText(object value, string text)
        {
            string s = value as string;
            return s != null && s.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Editors are cached per type and registered with the grid. Bool and enum editors post
        /// every change at once, so the row is recomputed without leaving the cell. The enum combo
        /// hides its text box, so a value can only be picked from the list.
        /// </summary>
        private RepositoryItem GetEditor(OperationParameter parameter)
        {
            Type type = parameter.UnderlyingValueType;
            RepositoryItem editor;
            if (this.m_EditorCache.TryGetValue(type, out editor))
            {
                return editor;
            }
            if (type == typeof(bool))
            {
                RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
                checkEdit.EditValueChanged += this.Editor_EditValueChanged;
                editor = checkEdit;
            }
            else if (type.IsEnum)
            {
                RepositoryItemComboBox comboBox = new RepositoryItemComboBox();
                comboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                foreach (object enumValue in Enum.GetValues(type))
                {
                    comboBox.Items.Add(enumValue);
                }
                comboBox.EditValueChanged += this.Editor_EditValueChanged;
                editor = comboBox;
            }
            else if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
            {
                editor = new RepositoryItemSpinEdit { IsFloatValue = true };
            }
            else if (type == typeof(int) || type == typeof(long) || type == typeof(short))
            {
                editor = new RepositoryItemSpinEdit { IsFloatValue = false };
            }
            else
            {
                editor = new RepositoryItemTextEdit();
            }
            this.m_EditorCache.Add(type, editor);
            this.m_Grid.RepositoryItems.Add(editor);
            return editor;
        }

        /// <summary>
        /// Pushes the editor's value into the cell straight away, which raises CellValueChanged.
        /// </summary>
        private void Editor_EditValueChanged(object sender, EventArgs e)
        {
            if (this.m_Loading)
            {
                return;
            }
            this.m_View.PostEditor();
        }

        #endregion

        #region Dispose & component designer

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cell multi-selection here is what GetSelectedCells relies on when a formula is applied
        /// to several cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiOperationEdit));
            this.m_Grid = new DevExpress.XtraGrid.GridControl();
            this.m_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_PanelTop = new DevExpress.XtraEditors.PanelControl();
            this.m_LCUnitHint = new DevExpress.XtraEditors.LabelControl();
            this.m_CEOnlyCommon = new DevExpress.XtraEditors.CheckEdit();
            this.m_CEOnlyDiffering = new DevExpress.XtraEditors.CheckEdit();
            this.m_TEFilter = new DevExpress.XtraEditors.TextEdit();
            this.m_LCFilter = new DevExpress.XtraEditors.LabelControl();
            this.m_PanelBottom = new DevExpress.XtraEditors.PanelControl();
            this.m_SBCancel = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBOk = new DevExpress.XtraEditors.SimpleButton();
            this.m_LCFormulaHint = new DevExpress.XtraEditors.LabelControl();
            this.m_SBApplyFormula = new DevExpress.XtraEditors.SimpleButton();
            this.m_TEFormula = new DevExpress.XtraEditors.TextEdit();
            this.m_LCFormula = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelTop)).BeginInit();
            this.m_PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyCommon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyDiffering.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TEFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelBottom)).BeginInit();
            this.m_PanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TEFormula.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Grid
            // 
            resources.ApplyResources(this.m_Grid, "m_Grid");
            this.m_Grid.MainView = this.m_View;
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_View});
            // 
            // m_View
            // 
            this.m_View.GridControl = this.m_Grid;
            this.m_View.Name = "m_View";
            this.m_View.OptionsCustomization.AllowGroup = false;
            this.m_View.OptionsSelection.MultiSelect = true;
            this.m_View.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.m_View.OptionsView.ColumnAutoWidth = false;
            this.m_View.OptionsView.ShowAutoFilterRow = true;
            this.m_View.OptionsView.ShowGroupPanel = false;
            // 
            // m_PanelTop
            // 
            this.m_PanelTop.Controls.Add(this.m_LCUnitHint);
            this.m_PanelTop.Controls.Add(this.m_CEOnlyCommon);
            this.m_PanelTop.Controls.Add(this.m_CEOnlyDiffering);
            this.m_PanelTop.Controls.Add(this.m_TEFilter);
            this.m_PanelTop.Controls.Add(this.m_LCFilter);
            resources.ApplyResources(this.m_PanelTop, "m_PanelTop");
            this.m_PanelTop.Name = "m_PanelTop";
            // 
            // m_LCUnitHint
            // 
            resources.ApplyResources(this.m_LCUnitHint, "m_LCUnitHint");
            this.m_LCUnitHint.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.m_LCUnitHint.Appearance.Options.UseForeColor = true;
            this.m_LCUnitHint.Name = "m_LCUnitHint";
            // 
            // m_CEOnlyCommon
            // 
            resources.ApplyResources(this.m_CEOnlyCommon, "m_CEOnlyCommon");
            this.m_CEOnlyCommon.Name = "m_CEOnlyCommon";
            this.m_CEOnlyCommon.Properties.Caption = resources.GetString("m_CEOnlyCommon.Properties.Caption");
            // 
            // m_CEOnlyDiffering
            // 
            resources.ApplyResources(this.m_CEOnlyDiffering, "m_CEOnlyDiffering");
            this.m_CEOnlyDiffering.Name = "m_CEOnlyDiffering";
            this.m_CEOnlyDiffering.Properties.Caption = resources.GetString("m_CEOnlyDiffering.Properties.Caption");
            // 
            // m_TEFilter
            // 
            resources.ApplyResources(this.m_TEFilter, "m_TEFilter");
            this.m_TEFilter.Name = "m_TEFilter";
            // 
            // m_LCFilter
            // 
            resources.ApplyResources(this.m_LCFilter, "m_LCFilter");
            this.m_LCFilter.Name = "m_LCFilter";
            // 
            // m_PanelBottom
            // 
            this.m_PanelBottom.Controls.Add(this.m_SBCancel);
            this.m_PanelBottom.Controls.Add(this.m_SBOk);
            this.m_PanelBottom.Controls.Add(this.m_LCFormulaHint);
            this.m_PanelBottom.Controls.Add(this.m_SBApplyFormula);
            this.m_PanelBottom.Controls.Add(this.m_TEFormula);
            this.m_PanelBottom.Controls.Add(this.m_LCFormula);
            resources.ApplyResources(this.m_PanelBottom, "m_PanelBottom");
            this.m_PanelBottom.Name = "m_PanelBottom";
            // 
            // m_SBCancel
            // 
            resources.ApplyResources(this.m_SBCancel, "m_SBCancel");
            this.m_SBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_SBCancel.Name = "m_SBCancel";
            // 
            // m_SBOk
            // 
            resources.ApplyResources(this.m_SBOk, "m_SBOk");
            this.m_SBOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_SBOk.Name = "m_SBOk";
            // 
            // m_LCFormulaHint
            // 
            this.m_LCFormulaHint.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.m_LCFormulaHint.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.m_LCFormulaHint, "m_LCFormulaHint");
            this.m_LCFormulaHint.Name = "m_LCFormulaHint";
            // 
            // m_SBApplyFormula
            // 
            resources.ApplyResources(this.m_SBApplyFormula, "m_SBApplyFormula");
            this.m_SBApplyFormula.Name = "m_SBApplyFormula";
            // 
            // m_TEFormula
            // 
            resources.ApplyResources(this.m_TEFormula, "m_TEFormula");
            this.m_TEFormula.Name = "m_TEFormula";
            // 
            // m_LCFormula
            // 
            resources.ApplyResources(this.m_LCFormula, "m_LCFormula");
            this.m_LCFormula.Name = "m_LCFormula";
            // 
            // frmMultiOperationEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_SBCancel;
            this.Controls.Add(this.m_Grid);
            this.Controls.Add(this.m_PanelTop);
            this.Controls.Add(this.m_PanelBottom);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "frmMultiOperationEdit";
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelTop)).EndInit();
            this.m_PanelTop.ResumeLayout(false);
            this.m_PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyCommon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEOnlyDiffering.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TEFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PanelBottom)).EndInit();
            this.m_PanelBottom.ResumeLayout(false);
            this.m_PanelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TEFormula.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private types

        /// <summary>
        /// Background of value cells whose operation lacks the parameter.
        /// </summary>
        private static readonly Color s_UnavailableBackColor = Color.FromArgb(240, 240, 240);

        /// <summary>
        /// Tint of the All column, set once in BuildColumns.
        /// </summary>
        private static readonly Color s_AllColumnBackColor = Color.FromArgb(235, 243, 252);

        /// <summary>
        /// Property set exposed to the formula evaluator. Value and V both hold the cell's number,
        /// and Index holds the 1-based operation position.
        /// </summary>
        private sealed class FormulaRow
        {
            public double Value { get; set; }

            public double V { get; set; }

            public int Index { get; set; }
        }

        #endregion
    }
}
