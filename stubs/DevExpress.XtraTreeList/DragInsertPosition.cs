// Stand-in for DevExpress's DragInsertPosition: where a dragged node would go relative to the node under the mouse.
namespace DevExpress.XtraTreeList
{
    public enum DragInsertPosition
    {
        None,
        AsChild,
        Before,
        After
    }
}
