// Stand-in for DevExpress's TreeListColumnCollection: the columns of a TreeList; a node's values are in column order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Links each added column to the tree and unlinks removed ones, redrawing the tree after every
    /// change. The string indexer returns the first column with that field name, or null.
    /// </summary>
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList m_TreeList;

        internal TreeListColumnCollection(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn column in this)
                {
                    if (column.FieldName == fieldName)
                        return column;
                }
                return null;
            }
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                Add(column);
        }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn column = new TreeListColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.TreeList = m_TreeList;
            base.InsertItem(index, item);
            m_TreeList.RefreshDisplay();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            m_TreeList.RefreshDisplay();
        }

        protected override void ClearItems()
        {
            foreach (TreeListColumn column in this)
                column.TreeList = null;
            base.ClearItems();
            m_TreeList.RefreshDisplay();
        }
    }
}
