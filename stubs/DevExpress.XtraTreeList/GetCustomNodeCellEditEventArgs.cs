// Stand-in for DevExpress's GetCustomNodeCellEditEventArgs: asks which editor a TreeList cell is edited with; a handler sets RepositoryItem.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, RepositoryItem repositoryItem)
            : base(node)
        {
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public TreeListColumn Column { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
}
