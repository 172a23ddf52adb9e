// Stand-in for DevExpress's GridColumn: a column of a grid view (field, caption, place among the shown columns, edit options, display format).
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string m_Caption;
        private int m_VisibleIndex = -1;

        public ColumnView View { get; internal set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public int Width { get; set; } = 75;

        public int MinWidth { get; set; } = 20;

        public Type UnboundDataType { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();

        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        // The look of the column's cells (the back and fore colours are used where Options say so).
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        // Shown over the column's header.
        public string ToolTip { get; set; }

        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        public string Caption
        {
            get { return m_Caption ?? FieldName; }
            set { m_Caption = value; View?.OnColumnsChanged(); }
        }

        public int VisibleIndex
        {
            get { return m_VisibleIndex; }
            // Stored as given: the other columns are not renumbered, so two columns may share an
            // index or leave gaps, unlike DevExpress, which keeps the shown columns numbered 0, 1,
            // 2 and so on; the grid here only sorts by it.
            set { m_VisibleIndex = value; View?.OnColumnsChanged(); }
        }

        public bool Visible
        {
            get { return m_VisibleIndex >= 0; }
            set { VisibleIndex = value ? (m_VisibleIndex >= 0 ? m_VisibleIndex : View?.Columns.Count ?? 0) : -1; }
        }

        public int AbsoluteIndex
        {
            get { return View == null ? -1 : View.Columns.IndexOf(this); }
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public DefaultBoolean AllowGroup { get; set; }

        public bool AllowIncrementalSearch { get; set; } = true;

        public DefaultBoolean AllowMerge { get; set; }

        public bool AllowMove { get; set; } = true;

        public bool AllowShowHide { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public DefaultBoolean AllowSort { get; set; }

        public bool ShowInExpressionEditor { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowAutoFilter { get; set; } = true;
    }

    public class OptionsColumnEditForm
    {
        public DefaultBoolean Visible { get; set; }
    }
}
