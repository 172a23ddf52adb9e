// Stand-in for DevExpress's TreeList drag-and-drop options: how many nodes can be dragged and how dropped nodes are placed (kept).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }

        public DropNodesMode DropNodesMode { get; set; }

        public bool ExpandNodeOnDrag { get; set; } = true;

        public bool InsertNodesInSelectionOrder { get; set; } = true;
    }

    public enum DragNodesMode
    {
        None,
        Single,
        Multiple
    }

    public enum DropNodesMode
    {
        Default,
        Standard,
        Advanced
    }
}
