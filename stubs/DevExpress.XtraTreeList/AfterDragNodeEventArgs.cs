// Stand-in for DevExpress's AfterDragNodeEventArgs: raised when the drag of a node has ended.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node)
            : base(node)
        {
        }
    }

    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);
}
