// Stand-in for DevExpress's BeforeDragNodeEventArgs: raised when the user starts dragging a node; CanDrag set false stops the drag.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node)
            : base(node)
        {
        }

        public bool CanDrag { get; set; } = true;
    }

    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
}
