// Stand-in for DevExpress's TreeListMultiSelection: the selected nodes of a TreeList (the focused node, plus Ctrl-clicked ones when multi-select is on).
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> m_Nodes = new List<TreeListNode>();
        private readonly TreeList m_TreeList;

        internal TreeListMultiSelection(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public int Count
        {
            get { return m_Nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return m_Nodes[index]; }
        }

        public void Add(TreeListNode node)
        {
            if (node == null || m_Nodes.Contains(node))
                return;
            m_Nodes.Add(node);
            m_TreeList.OnSelectionChanged();
        }

        public void Remove(TreeListNode node)
        {
            if (m_Nodes.Remove(node))
                m_TreeList.OnSelectionChanged();
        }

        public void Clear()
        {
            if (m_Nodes.Count == 0)
                return;
            m_Nodes.Clear();
            m_TreeList.OnSelectionChanged();
        }

        // Selects the node (the stand-in selects whole nodes, whatever the column).
        public void SelectCell(TreeListNode node, Columns.TreeListColumn column)
        {
            if (node != null && !Contains(node))
                Add(node);
        }

        /// <summary>Adds the nodes to the selection (one SelectionChanged for all).</summary>
        public void SelectNodes(IEnumerable<TreeListNode> nodes)
        {
            bool changed = false;
            foreach (var node in nodes)
            {
                if (node == null || m_Nodes.Contains(node))
                    continue;
                m_Nodes.Add(node);
                changed = true;
            }
            if (changed)
                m_TreeList.OnSelectionChanged();
        }

        public void Set(TreeListNode node)
        {
            m_Nodes.Clear();
            if (node != null)
                m_Nodes.Add(node);
            m_TreeList.OnSelectionChanged();
        }

        public bool Contains(TreeListNode node)
        {
            return m_Nodes.Contains(node);
        }

        // Drops nodes no longer in the tree.
        internal void Prune()
        {
            if (m_Nodes.RemoveAll(n => n.TreeList == null || n.ViewNode.TreeView == null) > 0)
                m_TreeList.OnSelectionChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return m_Nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
