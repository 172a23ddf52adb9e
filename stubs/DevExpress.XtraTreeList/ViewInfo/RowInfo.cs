// Stand-in for DevExpress's TreeList RowInfo: what the TreeList paints for one row; here the row's node.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class RowInfo
    {
        public RowInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }
}
