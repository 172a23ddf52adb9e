// Stand-in for DevExpress's TreeListColumn: a column of a TreeList (field name, caption, place among the shown columns, width, editor).
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Caption falls back to FieldName, and Visible reads VisibleIndex &gt;= 0. Showing a hidden
    /// column sets that index to the tree's column count, or 0 without a tree. Changing either the
    /// caption or the index redraws the tree.
    /// </summary>
    public class TreeListColumn : Component
    {
        private string m_Caption;
        private int m_VisibleIndex = -1;

        public TreeList TreeList { get; internal set; }

        public string FieldName { get; set; }

        /// <summary>Whether the column is filtered on its values or on their display text (kept; the stand-in does not filter).</summary>
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }

        public string Name { get; set; }

        public int Width { get; set; } = 75;

        public int MinWidth { get; set; } = 20;

        public RepositoryItem ColumnEdit { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public DevExpress.XtraTreeList.Data.UnboundColumnType UnboundType { get; set; }

        public string UnboundExpression { get; set; }

        public TreeListColumnImageOptions ImageOptions { get; } = new TreeListColumnImageOptions();

        public int AbsoluteIndex
        {
            get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); }
        }

        public string Caption
        {
            get { return m_Caption ?? FieldName; }
            set { m_Caption = value; TreeList?.RefreshDisplay(); }
        }

        public int VisibleIndex
        {
            get { return m_VisibleIndex; }
            set { m_VisibleIndex = value; TreeList?.RefreshDisplay(); }
        }

        public bool Visible
        {
            get { return m_VisibleIndex >= 0; }
            set { VisibleIndex = value ? (m_VisibleIndex >= 0 ? m_VisibleIndex : TreeList?.Columns.Count ?? 0) : -1; }
        }
    }
}
