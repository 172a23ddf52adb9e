// Stand-in for DevExpress's AfterDropNodeEventArgs: raised after a dragged node has been dropped on a destination node.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class AfterDropNodeEventArgs : NodeEventArgs
    {
        public AfterDropNodeEventArgs(TreeListNode node, TreeListNode destinationNode)
            : base(node)
        {
            DestinationNode = destinationNode;
        }

        public TreeListNode DestinationNode { get; }
    }

    public delegate void AfterDropNodeEventHandler(object sender, AfterDropNodeEventArgs e);
}
