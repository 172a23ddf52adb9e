// Stand-in for DevExpress's TreeList EditFormShowingEventArgs: an edit form about to open for a node; Allow = false keeps it closed.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class EditFormShowingEventArgs : NodeEventArgs
    {
        public EditFormShowingEventArgs(TreeListNode node)
            : base(node)
        {
        }

        public bool Allow { get; set; } = true;
    }

    public delegate void EditFormShowingEventHandler(object sender, EditFormShowingEventArgs e);
}
