// Stand-in for DevExpress's DragDropBehavior: drag and drop of a control's rows, reported through a DragDropEvents component (plain: recorded).
using System;
using DevExpress.Utils.Behaviors;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropBehavior : Behavior
    {
        private DragDropBehavior(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
        {
            SourceType = sourceType;
            PreviewVisible = previewVisible;
            InsertIndicatorVisible = insertIndicatorVisible;
            AllowDrop = allowDrop;
            AllowDrag = allowDrag;
            Events = events;
        }

        public Type SourceType { get; }

        public bool PreviewVisible { get; }

        public bool InsertIndicatorVisible { get; }

        public bool AllowDrop { get; }

        public bool AllowDrag { get; }

        public DragDropEvents Events { get; }

        /// <summary>
        /// This only stores its arguments, while DevExpress's version makes the control's rows
        /// draggable and raises the DragDropEvents handlers.
        /// </summary>
        public static DragDropBehavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
        {
            return new DragDropBehavior(sourceType, previewVisible, insertIndicatorVisible, allowDrop, allowDrag, events);
        }
    }
}
