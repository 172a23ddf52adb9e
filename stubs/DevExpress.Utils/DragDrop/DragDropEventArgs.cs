// Stand-in for DevExpress's DragDropEventArgs: a drag at a point (the dragged data, where it goes, what it does); Handled stops the default.
using System;
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropEventArgs : EventArgs
    {
        public DragDropEventArgs(object source, object target, object data, Point location, DragDropActions action, InsertType insertType)
        {
            Source = source;
            Target = target;
            Data = data;
            Location = location;
            Action = action;
            InsertType = insertType;
        }

        public object Source { get; }

        public object Target { get; }

        public object Data { get; set; }

        public Point Location { get; }

        public DragDropActions Action { get; set; }

        public InsertType InsertType { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);
}
