// Stand-in for DevExpress's TreeListNodesIterator: walks the nodes of a TreeList, depth first.
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListNodesIterator
    {
        private readonly TreeList m_TreeList;

        public TreeListNodesIterator(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public IEnumerable<TreeListNode> All
        {
            get { return Walk(m_TreeList.Nodes); }
        }

        private static IEnumerable<TreeListNode> Walk(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in Walk(node.Nodes))
                    yield return child;
            }
        }
    }
}
