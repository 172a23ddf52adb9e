// Stand-in for DevExpress's DragObjectOverEventArgs: raised while a dragged object moves over a TreeList.
using System;

namespace DevExpress.XtraTreeList
{
    public class DragObjectOverEventArgs : EventArgs
    {
        public DragObjectOverEventArgs(object dragObject)
        {
            DragObject = dragObject;
        }

        public object DragObject { get; }
    }

    public delegate void DragObjectOverEventHandler(object sender, DragObjectOverEventArgs e);
}
