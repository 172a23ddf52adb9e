// Stand-in for DevExpress's TreeListControlState: one interaction state of a TreeList's handler.
namespace DevExpress.XtraTreeList.Handler
{
    public class TreeListControlState
    {
        public TreeListControlState(TreeListHandler handler)
        {
            Handler = handler;
        }

        public TreeListHandler Handler { get; }
    }
}
