// Stand-in for DevExpress's TreeList EditFormHiddenEventArgs: the edit form of a node has closed (the stand-in opens no edit form, so it is not raised).
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class EditFormHiddenEventArgs : NodeEventArgs
    {
        public EditFormHiddenEventArgs(TreeListNode node)
            : base(node)
        {
        }
    }

    public delegate void EditFormHiddenEventHandler(object sender, EditFormHiddenEventArgs e);
}
