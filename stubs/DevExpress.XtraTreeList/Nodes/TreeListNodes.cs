// Stand-in for DevExpress's TreeListNodes: the child nodes of a TreeList or of a node, kept in step with the shown tree.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> m_Nodes = new List<TreeListNode>();
        private readonly TreeList m_TreeList;
        private readonly TreeListNode m_Owner;

        internal TreeList TreeList
        {
            get { return m_TreeList; }
        }

        internal TreeListNode Owner
        {
            get { return m_Owner; }
        }

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            m_TreeList = treeList;
            m_Owner = owner;
        }

        public int IndexOf(TreeListNode node)
        {
            return m_Nodes.IndexOf(node);
        }

        public int Count
        {
            get { return m_Nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return m_Nodes[index]; }
        }

        public TreeListNode FirstNode
        {
            get { return m_Nodes.Count > 0 ? m_Nodes[0] : null; }
        }

        public TreeListNode LastNode
        {
            get { return m_Nodes.Count > 0 ? m_Nodes[m_Nodes.Count - 1] : null; }
        }

        public void Clear()
        {
            foreach (TreeListNode node in m_Nodes)
                node.TreeList = null;
            m_Nodes.Clear();
            ViewNodes.Clear();
        }

        public void Remove(TreeListNode node)
        {
            if (m_Nodes.Remove(node))
            {
                node.TreeList = null;
                ViewNodes.Remove(node.ViewNode);
            }
        }

        internal void Add(TreeListNode node)
        {
            m_Nodes.Add(node);
            ViewNodes.Add(node.ViewNode);
        }

        private System.Windows.Forms.TreeNodeCollection ViewNodes
        {
            // Each add, remove or clear is mirrored into the WinForms TreeNodeCollection the
            // stub's tree shows, either the root's or the owner node's.
            get { return m_Owner == null ? m_TreeList.ViewNodes : m_Owner.ViewNode.Nodes; }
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
