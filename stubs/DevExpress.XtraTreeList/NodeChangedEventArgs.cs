// Stand-in for DevExpress's TreeList NodeChangedEventArgs: a node that was added, removed or changed, and how.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeChangedEventArgs : NodeEventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType)
            : base(node)
        {
            ChangeType = changeType;
        }

        public NodeChangeTypeEnum ChangeType { get; }
    }

    public enum NodeChangeTypeEnum
    {
        Add,
        Remove,
        Expanded,
        Collapsed,
        CheckedState,
        Tag,
        User1
    }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
}
