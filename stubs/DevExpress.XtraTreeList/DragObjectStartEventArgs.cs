// Stand-in for DevExpress's DragObjectStartEventArgs: raised when an object (a node) starts being dragged in a TreeList.
using System;

namespace DevExpress.XtraTreeList
{
    public class DragObjectStartEventArgs : EventArgs
    {
        public DragObjectStartEventArgs(object dragObject)
        {
            DragObject = dragObject;
        }

        public object DragObject { get; }

        public bool Allow { get; set; } = true;
    }

    public delegate void DragObjectStartEventHandler(object sender, DragObjectStartEventArgs e);
}
