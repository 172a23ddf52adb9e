// Stand-in for DevExpress's TreeList BeforeCollapseEventArgs: the node about to collapse; CanCollapse false keeps it open.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class BeforeCollapseEventArgs : EventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }

        public bool CanCollapse { get; set; } = true;
    }

    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
}
