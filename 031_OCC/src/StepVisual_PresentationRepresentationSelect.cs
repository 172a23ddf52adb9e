/*
 * Wraps a native select value that holds either a presentation representation or a presentation
 * set. Unlike the transient wrappers, it keeps its own handle to the native object while handing
 * an upcast pointer to the StepData_SelectType base. It therefore needs its own getCPtr, finalizer
 * and Dispose, which release the native object through the matching delete function. The two
 * accessors read the held value as one type or the other and wrap it in a new owning object.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationRepresentationSelect : OCC.StepData.StepData_SelectType {
		/// <summary>
		/// Handle to the native object as this exact type; the base class receives the upcast
		/// pointer instead, so the two may differ.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The raw pointer is upcast natively for the base, while the original pointer is kept here
		/// for the calls that need this exact type.
		/// </summary>
		public StepVisual_PresentationRepresentationSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}
		/// <summary>
		/// Same as the constructor above, plus a Parent object passed on to the base.
		/// </summary>
		public StepVisual_PresentationRepresentationSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentationSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Maps null to a zero handle, so a null select reaches the native side as a null pointer.
		/// </summary>
		new public static System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_PresentationRepresentationSelect obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Finalizer that funnels into Dispose, so a wrapper that is never disposed explicitly
		/// still releases owned native memory when collected.
		/// </summary>
		~StepVisual_PresentationRepresentationSelect() {
			Dispose();
		}

		/// <summary>
		/// Runs under a lock on this object. Ownership is cleared before the native delete and the
		/// handle is zeroed afterwards, so a second call finds a zero handle and skips the delete.
		/// For example, two explicit Dispose calls delete the native object only once.
		/// SuppressFinalize then keeps the finalizer from running, and base.Dispose runs on every
		/// call.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_PresentationRepresentationSelect(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public StepVisual_PresentationRepresentationSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationRepresentationSelect(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the held value as a presentation representation and wraps it in a new owning
		/// object; what happens when the select holds a presentation set instead is decided by the
		/// native function.
		/// </summary>
		public OCC.StepVisual.StepVisual_PresentationRepresentation PresentationRepresentation() {
			OCC.StepVisual.StepVisual_PresentationRepresentation ret = new OCC.StepVisual.StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentationSelect_PresentationRepresentation(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OCC.StepVisual.StepVisual_PresentationSet PresentationSet() {
			OCC.StepVisual.StepVisual_PresentationSet ret = new OCC.StepVisual.StepVisual_PresentationSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentationSelect_PresentationSet(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
