// Stand-in for DevExpress's DragOverEventArgs: a drag-and-drop step, with the data, point, action and insert place of DragDropEventArgs.
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    public class DragOverEventArgs : DragDropEventArgs
    {
        public DragOverEventArgs(object source, object target, object data, Point location, DragDropActions action, InsertType insertType)
            : base(source, target, data, location, action, insertType)
        {
        }
    }

    public delegate void DragOverEventHandler(object sender, DragOverEventArgs e);
}
