// Stand-in for DevExpress's EndDragDropEventArgs: a drag-and-drop step, with the data, point, action and insert place of DragDropEventArgs.
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    public class EndDragDropEventArgs : DragDropEventArgs
    {
        public EndDragDropEventArgs(object source, object target, object data, Point location, DragDropActions action, InsertType insertType)
            : base(source, target, data, location, action, insertType)
        {
        }
    }

    public delegate void EndDragDropEventHandler(object sender, EndDragDropEventArgs e);
}
