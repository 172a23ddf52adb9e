// Stand-in for DevExpress's TreeListState: the interaction states a TreeList's handler can be in.
namespace DevExpress.XtraTreeList
{
    public enum TreeListState
    {
        Regular,
        NodeDragging
    }
}
