// Stand-in for DevExpress's TreeListHandler: makes the TreeList's interaction states; the node-dragging state tells where a dragged
// node would be inserted (above the upper quarter of the node under the mouse: before, below the lower quarter: after, else as child).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Handler
{
    public class TreeListHandler
    {
        private NodeDraggingState m_DraggingState;

        public TreeListHandler(TreeList tree)
        {
            TreeList = tree;
        }

        public TreeList TreeList { get; }

        protected virtual TreeListControlState CreateState(TreeListState state)
        {
            if (state == TreeListState.NodeDragging)
                return new NodeDraggingState(this);
            return new TreeListControlState(this);
        }

        internal DragInsertPosition DragOver(DragEventArgs e)
        {
            if (m_DraggingState == null)
                m_DraggingState = CreateState(TreeListState.NodeDragging) as NodeDraggingState;
            return m_DraggingState?.DragOver(e) ?? DragInsertPosition.None;
        }

        public class NodeDraggingState : TreeListControlState
        {
            public NodeDraggingState(TreeListHandler handler) : base(handler) { }

            internal DragInsertPosition DragOver(DragEventArgs e)
            {
                return GetDragInsertPosition(e);
            }

            protected virtual DragInsertPosition GetDragInsertPosition(DragEventArgs e)
            {
                TreeList tree = Handler.TreeList;
                Point point = tree.PointToClient(new Point(e.X, e.Y));
                // The stub's TreeList is a WinForms TreeView, so the hit test and Bounds come from
                // TreeView's own nodes; DevExpress's TreeList is not a TreeView.
                var node = ((TreeView)tree).GetNodeAt(point);
                if (node == null)
                    return DragInsertPosition.None;
                Rectangle bounds = node.Bounds;
                int quarter = bounds.Height / 4;
                if (point.Y < bounds.Top + quarter)
                    return DragInsertPosition.Before;
                if (point.Y >= bounds.Bottom - quarter)
                    return DragInsertPosition.After;
                return DragInsertPosition.AsChild;
            }
        }
    }
}
