/*
 * Wraps a native selector derived from StepData_SelectType, with accessors that return its content
 * as a StepGeom_Pcurve or as a StepGeom_Surface. Unlike the transient wrappers above, it keeps its
 * own native pointer in swigCPtr, hands the base an upcast pointer, and releases the native object
 * itself in Dispose. The finalizer routes through the same Dispose.
 */
using System;

namespace OCC.StepGeom
{
	using System;
	using OCC.SWIG;
	using OCC.Standard;

	public class StepGeom_PcurveOrSurface : OCC.StepData.StepData_SelectType {
		/// <summary>
		/// Holds the pointer as received, not the upcast one given to the base, because the native
		/// calls in this class take this type's own pointer.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// The base receives the result of StepGeom_PcurveOrSurface_SWIGUpcast because the
		/// base-class view may sit at a different address than this type's pointer.
		/// </summary>
		public StepGeom_PcurveOrSurface(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public StepGeom_PcurveOrSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent)
		{
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for null, so native calls receive a null pointer instead of this
		/// method throwing.
		/// </summary>
		public static new System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_PcurveOrSurface obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs only if Dispose was not called first, because Dispose suppresses finalization.
		/// </summary>
		~StepGeom_PcurveOrSurface() {
			Dispose();
		}

		public override void Dispose() {
			// The lock keeps two concurrent Dispose calls from both reaching the native delete.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					// swigCMemOwn is cleared before the delete so that a repeated Dispose skips
					// it; a non-owning wrapper only drops its pointer.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						OCCwrapCSharpPINVOKE.delete_StepGeom_PcurveOrSurface(swigCPtr);
					}
					// Zeroing the handle makes later calls through this wrapper pass a null
					// pointer rather than a freed one.
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
				// base.Dispose runs on every path, including when the handle was already zero, so
				// the base's view is always released.
				base.Dispose();
			}
		}

		public StepGeom_PcurveOrSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_PcurveOrSurface(), true)
		{
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Pcurve and Surface each ask the native selector for its content and wrap it with
		/// ownership true, building a new managed object on every call.
		/// </summary>
		public StepGeom_Pcurve Pcurve() {
			StepGeom_Pcurve tmpThisClone = new StepGeom_Pcurve(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_Pcurve(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

		public StepGeom_Surface Surface() {
			StepGeom_Surface tmpThisClone = new StepGeom_Surface(OCCwrapCSharpPINVOKE.StepGeom_PcurveOrSurface_Surface(swigCPtr), true);
			if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();			return tmpThisClone;
		}

	}
}
