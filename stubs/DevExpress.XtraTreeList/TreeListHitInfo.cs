// Stand-in for DevExpress's TreeListHitInfo: what lies under a point of a TreeList (the node, or null).
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }

        /// <summary>Whether the point is over a row (a node's cell).</summary>
        public bool InRowCell => Node != null;
    }
}
