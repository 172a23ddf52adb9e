// Stand-in for DevExpress's DragDropActions: what a drop does with the dragged data.
using System;

namespace DevExpress.Utils.DragDrop
{
    [Flags]
    public enum DragDropActions
    {
        None = 0,
        Copy = 1,
        Move = 2,
        Link = 4,
        All = Copy | Move | Link
    }
}
