// Stand-in for DevExpress's BeforeDropNodeEventArgs: raised when a dragged node is dropped on another node; Cancel refuses the drop.
using System.ComponentModel;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class BeforeDropNodeEventArgs : CancelEventArgs
    {
        public BeforeDropNodeEventArgs(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            SourceNode = sourceNode;
            DestinationNode = destinationNode;
        }

        public TreeListNode SourceNode { get; }

        public TreeListNode DestinationNode { get; }
    }

    public delegate void BeforeDropNodeEventHandler(object sender, BeforeDropNodeEventArgs e);
}
