// Stand-in for DevExpress's BeginDragDropEventArgs: a drag about to start with the given data; Cancel stops it.
using System;

namespace DevExpress.Utils.DragDrop
{
    public class BeginDragDropEventArgs : EventArgs
    {
        public BeginDragDropEventArgs(object source, object data)
        {
            Source = source;
            Data = data;
        }

        public object Source { get; }

        public object Data { get; set; }

        public bool Cancel { get; set; }
    }

    public delegate void BeginDragDropEventHandler(object sender, BeginDragDropEventArgs e);
}
