// Stand-in for DevExpress's DragDropEvents: the events of a drag (begin, enter, over, drop, leave, end); the drag source raises them through Raise*.
using System.ComponentModel;

namespace DevExpress.Utils.DragDrop
{
    /// <summary>
    /// Each Raise method passes its arguments to the matching event's handlers, with this component
    /// as sender, and does nothing when no handler is attached.
    /// </summary>
    public class DragDropEvents : Component
    {
        public DragDropEvents()
        {
        }

        public DragDropEvents(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public event BeginDragDropEventHandler BeginDragDrop;

        public event DragEnterEventHandler DragEnter;

        public event DragOverEventHandler DragOver;

        public event DragDropEventHandler DragDrop;

        public event DragLeaveEventHandler DragLeave;

        public event EndDragDropEventHandler EndDragDrop;

        public void RaiseBeginDragDrop(BeginDragDropEventArgs e) => BeginDragDrop?.Invoke(this, e);

        public void RaiseDragEnter(DragEnterEventArgs e) => DragEnter?.Invoke(this, e);

        public void RaiseDragOver(DragOverEventArgs e) => DragOver?.Invoke(this, e);

        public void RaiseDragDrop(DragDropEventArgs e) => DragDrop?.Invoke(this, e);

        public void RaiseDragLeave(DragLeaveEventArgs e) => DragLeave?.Invoke(this, e);

        public void RaiseEndDragDrop(EndDragDropEventArgs e) => EndDragDrop?.Invoke(this, e);
    }
}
