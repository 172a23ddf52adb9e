/*
 * Wraps a native select value used as the unit of a presentation size, which can hold a
 * presentation view, a presentation area or an area in set. Like
 * StepVisual_PresentationRepresentationSelect, it keeps its own handle next to the upcast pointer
 * given to the StepData_SelectType base. Its finalizer and Dispose release the native object
 * through the matching delete function at most once. The three accessors each read the held value
 * as one of those types and wrap it in a new owning object.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationSizeAssignmentSelect : OCC.StepData.StepData_SelectType {
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// Gives the base the natively upcast pointer and keeps the original one for this class's
		/// own native calls.
		/// </summary>
		public StepVisual_PresentationSizeAssignmentSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSizeAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		public StepVisual_PresentationSizeAssignmentSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSizeAssignmentSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for null; StepVisual_PresentationSize.Init and SetUnit call this
		/// method to pass the unit.
		/// </summary>
		new public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_PresentationSizeAssignmentSelect obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~StepVisual_PresentationSizeAssignmentSelect() {
			Dispose();
		}

		/// <summary>
		/// Same disposal order as StepVisual_PresentationRepresentationSelect: under a lock,
		/// ownership is cleared before the delete and the handle is zeroed after it, so repeated
		/// calls delete once. SuppressFinalize and base.Dispose run every time.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_PresentationSizeAssignmentSelect(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public StepVisual_PresentationSizeAssignmentSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationSizeAssignmentSelect(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the held value as a presentation view; behaviour when the select holds another
		/// kind is decided by the native function.
		/// </summary>
		public OCC.StepVisual.StepVisual_PresentationView PresentationView() {
			OCC.StepVisual.StepVisual_PresentationView ret = new OCC.StepVisual.StepVisual_PresentationView(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSizeAssignmentSelect_PresentationView(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.StepVisual.StepVisual_PresentationArea PresentationArea() {
			OCC.StepVisual.StepVisual_PresentationArea ret = new OCC.StepVisual.StepVisual_PresentationArea(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSizeAssignmentSelect_PresentationArea(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reads the held value as an area in set and wraps it in a new owning object, like the two
		/// accessors above.
		/// </summary>
		public OCC.StepVisual.StepVisual_AreaInSet AreaInSet() {
			OCC.StepVisual.StepVisual_AreaInSet ret = new OCC.StepVisual.StepVisual_AreaInSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSizeAssignmentSelect_AreaInSet(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
