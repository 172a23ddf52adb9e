// Stand-in for DevExpress's DragLeaveEventArgs: a drag-and-drop step, with the data, point, action and insert place of DragDropEventArgs.
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    public class DragLeaveEventArgs : DragDropEventArgs
    {
        public DragLeaveEventArgs(object source, object target, object data, Point location, DragDropActions action, InsertType insertType)
            : base(source, target, data, location, action, insertType)
        {
        }
    }

    public delegate void DragLeaveEventHandler(object sender, DragLeaveEventArgs e);
}
