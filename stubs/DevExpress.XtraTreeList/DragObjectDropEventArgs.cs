// Stand-in for DevExpress's DragObjectDropEventArgs: raised when a dragged object is dropped on a TreeList.
using System;

namespace DevExpress.XtraTreeList
{
    public class DragObjectDropEventArgs : EventArgs
    {
        public DragObjectDropEventArgs(object dragObject)
        {
            DragObject = dragObject;
        }

        public object DragObject { get; }
    }

    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
}
