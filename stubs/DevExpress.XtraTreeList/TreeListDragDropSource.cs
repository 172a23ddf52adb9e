// Stand-in for DevExpress's TreeListDragDropSource: names the TreeList as the kind of control a DragDropBehavior drags rows of.
namespace DevExpress.XtraTreeList
{
    public class TreeListDragDropSource
    {
    }
}
