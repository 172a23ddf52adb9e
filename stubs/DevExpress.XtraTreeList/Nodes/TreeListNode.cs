// Stand-in for DevExpress's TreeListNode: a node of a TreeList holding one value per column, with child nodes.
using System;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private object[] m_Values;

        internal TreeListNode(TreeList treeList, TreeListNode parentNode, object[] values)
        {
            TreeList = treeList;
            ParentNode = parentNode;
            m_Values = values ?? new object[0];
            Nodes = new TreeListNodes(treeList, this);
            ViewNode = new System.Windows.Forms.TreeNode { Tag = this };
        }

        public TreeList TreeList { get; }

        public TreeListNode ParentNode { get; }

        public TreeListNodes Nodes { get; }

        public object Tag { get; set; }

        public int Id { get; internal set; }

        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public bool Expanded
        {
            get { return ViewNode.IsExpanded; }
            set
            {
                if (value)
                    ViewNode.Expand();
                else
                    ViewNode.Collapse();
            }
        }

        // The Windows Forms node that shows this node.
        internal System.Windows.Forms.TreeNode ViewNode { get; }

        public object GetValue(object column)
        {
            int index = IndexOf(column);
            return index >= 0 && index < m_Values.Length ? m_Values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            int index = IndexOf(column);
            if (index < 0)
                throw new ArgumentException("Unknown column.", nameof(column));
            if (index >= m_Values.Length)
                Array.Resize(ref m_Values, index + 1);
            m_Values[index] = value;
            TreeList.RefreshNode(this);
        }

        public string GetDisplayText(object column)
        {
            return Convert.ToString(GetValue(column)) ?? string.Empty;
        }

        private int IndexOf(object column)
        {
            if (column is TreeListColumn treeListColumn)
                return treeListColumn.AbsoluteIndex;
            if (column is string fieldName)
            {
                TreeListColumn byName = TreeList.Columns[fieldName];
                return byName == null ? -1 : byName.AbsoluteIndex;
            }
            return Convert.ToInt32(column);
        }
    }
}
