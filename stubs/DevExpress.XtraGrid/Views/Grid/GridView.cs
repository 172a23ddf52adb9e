// Stand-in for DevExpress's GridView: the table view of a GridControl with its option groups (editing, adding/deleting rows,
// multi-select and the row indicator honoured; the rest kept).
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public int DetailHeight { get; set; } = 350;

        // Indents of group levels and of row previews (kept; the stand-in draws neither).
        public int LevelIndent { get; set; } = -1;

        public int PreviewIndent { get; set; } = -1;

        public event RowCellClickEventHandler RowCellClick;

        public event RowDeletingEventHandler RowDeleting;

        public event RowDeletedEventHandler RowDeleted;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        // Asks for the editor of a cell about to be edited (the stand-in's cells are edited as text).
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        // Asks for the look of each cell as it is painted.
        public event RowCellStyleEventHandler RowCellStyle;

        internal override bool OnShowingEditor(int rowIndex, string fieldName)
        {
            if (base.OnShowingEditor(rowIndex, fieldName))
                return true;
            GridColumn column = Columns[fieldName];
            // Whatever editor a handler assigns is dropped in this stub, whereas DevExpress uses
            // it; DevExpress also raises CustomRowCellEdit for every cell it shows, not only when
            // an editor is about to open.
            CustomRowCellEdit?.Invoke(this, new CustomRowCellEditEventArgs(rowIndex, column, column?.ColumnEdit));
            return false;
        }

        internal void OnRowCellStyle(int rowIndex, string fieldName, AppearanceObject appearance)
        {
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowIndex, Columns[fieldName], appearance));
        }

        internal void OnRowCellClick(MouseEventArgs mouse, int rowIndex, string fieldName)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, rowIndex, Columns[fieldName]));
        }

        // True when a handler cancels the deletion.
        /// <summary>Deletes the selected data rows (each one a handler of RowDeleting lets go).</summary>
        public void DeleteSelectedRows()
        {
            var grid = GridControl;
            if (grid == null)
                return;
            foreach (int row in System.Linq.Enumerable.OrderByDescending(GetSelectedRows(), r => r))
                DeleteRow(row);
        }

        /// <summary>Deletes the data row unless a handler of RowDeleting keeps it; RowDeleted follows the deletion.</summary>
        public void DeleteRow(int rowHandle)
        {
            var grid = GridControl;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count || grid.Rows[rowHandle].IsNewRow || OnRowDeleting(rowHandle))
                return;
            object record = GetRow(rowHandle);
            grid.Rows.RemoveAt(rowHandle);
            OnRowDeleted(rowHandle, record);
        }

        internal void OnRowDeleted(int rowHandle, object record)
        {
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, record));
        }

        // A right click raises PopupMenuShowing with the row under the mouse and pops up the items the handlers added.
        internal void OnPopupMenu(Point location, int rowHandle)
        {
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, location, new GridHitInfo(location, rowHandle));
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Allow || menu.Items.Count == 0 || GridControl == null)
                return;
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items)
            {
                if (!item.Visible)
                    continue;
                if (item.BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                var chosen = item;
                var entry = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                entry.Click += (sender, ev) => chosen.PerformClick();
                strip.Items.Add(entry);
            }
            strip.Show(GridControl, location);
        }

        internal bool OnRowDeleting(int rowIndex)
        {
            RowDeletingEventArgs args = new RowDeletingEventArgs(rowIndex, GetRow(rowIndex));
            RowDeleting?.Invoke(this, args);
            return args.Cancel;
        }
    }

    public class GridOptionsView
    {
        /// <summary>Where the row for a new record is shown (the grid's own new row is at the bottom).</summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }

        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowGroupExpandCollapseButtons { get; set; } = true;

        public bool AllowHtmlDrawGroups { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ColumnAutoWidth { get; set; } = true;

        public bool ShowAutoFilterRow { get; set; }

        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;

        public bool AutoPopulateColumns { get; set; } = true;

        public DefaultBoolean AllowFixedGroups { get; set; }

        public DefaultBoolean AllowGroupExpandAnimation { get; set; }

        public DefaultBoolean AllowPartialGroups { get; set; }

        public bool AllowValidationErrors { get; set; } = true;

        public bool AutoSelectAllInEditor { get; set; } = true;

        public bool AutoUpdateTotalSummary { get; set; } = true;

        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }

        // Whether whole rows or single cells are selected.
        public GridMultiSelectMode MultiSelectMode { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;

        public bool ShowDetailTabs { get; set; } = true;

        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool AllowFilter { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowColumnResizing { get; set; } = true;

        public DefaultBoolean AllowMergedGrouping { get; set; }

        public DefaultBoolean UseAdvancedCustomizationForm { get; set; }
    }

    // Which context menus the view offers (the stand-in offers none).
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;

        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; } = 500;
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool ShowClearButton { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public bool ShowFindButton { get; set; } = true;

        public bool ShowSearchNavButtons { get; set; } = true;
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }
}
