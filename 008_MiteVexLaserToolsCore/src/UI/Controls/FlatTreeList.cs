/*
 * A tree list whose drag-and-drop can reorder nodes but cannot drop a node as a child. The control
 * creates a FlatTreeListHandler, which supplies FlatTreeListNodeDragginState for the dragging
 * state and the default state for every other. That dragging state replaces each AsChild position
 * with the last Before or After position it saw.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Handler;

namespace MiteVex.LaserTools.Core.UI.Controls {
	//
	// Custom TreeList without dragging indentation. 
	//
	public partial class FlatTreeList : TreeList {

		public FlatTreeList() { }

		protected override TreeListHandler CreateHandler() {
			var retval = new FlatTreeListHandler(this);
			return retval;
		}
	}

	public class FlatTreeListHandler : TreeListHandler {

		public FlatTreeListHandler(TreeList tree) : base(tree) { }

		protected override TreeListControlState CreateState(TreeListState state) {
			if (state == TreeListState.NodeDragging)
				return new FlatTreeListNodeDragginState(this);
			else
				return base.CreateState(state);
		}
	}

	public class FlatTreeListNodeDragginState : TreeListHandler.NodeDraggingState {

		/// <summary>
		/// Last Before or After position reported; it stays After until the drag first reports one
		/// of those.
		/// </summary>
		DragInsertPosition m_LastPos = DragInsertPosition.After;

		public FlatTreeListNodeDragginState(TreeListHandler handler) : base(handler) { }
		protected override DragInsertPosition GetDragInsertPosition(System.Windows.Forms.DragEventArgs e) {
			var position = base.GetDragInsertPosition(e);

			// Example: the pointer reports Before, then AsChild, so the second call also returns
			// Before. Other positions pass through unchanged.
			if (position == DragInsertPosition.After || position == DragInsertPosition.Before)
				m_LastPos = position;
			else if (position == DragInsertPosition.AsChild)
				position = m_LastPos;

			return position;
		}
	}
}
