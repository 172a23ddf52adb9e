// Stand-in for DevExpress's TreeList RowCellClickEventArgs: a mouse click on a cell, with the node and column clicked.
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs mouse, TreeListNode node, TreeListColumn column)
            : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta)
        {
            Node = node;
            Column = column;
        }

        public TreeListNode Node { get; }

        public TreeListColumn Column { get; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}
