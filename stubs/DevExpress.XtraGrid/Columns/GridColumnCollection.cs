// Stand-in for DevExpress's GridColumnCollection: the columns of a grid view.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Added columns get the owning view as their View and removed or cleared ones get null, and
    /// each insert, removal and clear calls the view's OnColumnsChanged; the string indexer returns
    /// the first FieldName match or null.
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView m_View;

        internal GridColumnCollection(ColumnView view)
        {
            m_View = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (column.FieldName == fieldName)
                        return column;
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        // A new column (not shown until it gets a visible index).
        public GridColumn Add()
        {
            GridColumn column = new GridColumn();
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName)
        {
            return AddVisible(fieldName, fieldName);
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Caption = caption };
            Add(column);
            column.Visible = true;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = m_View;
            base.InsertItem(index, item);
            m_View.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            m_View.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            m_View.OnColumnsChanged();
        }
    }
}
