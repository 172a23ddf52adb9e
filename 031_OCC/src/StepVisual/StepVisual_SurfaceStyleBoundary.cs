/*
 * Wraps a native surface style boundary, whose only field is the curve style used to draw a
 * surface's boundary. Init and SetStyleOfBoundary both write that one field, and StyleOfBoundary
 * reads it back as a new StepVisual_CurveStyle wrapper. Every call passes the native handle to a
 * P/Invoke entry point and then rethrows any exception the native side left pending.
 */
namespace OCC.StepVisual {
	public class StepVisual_SurfaceStyleBoundary : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn is passed unchanged to Standard_Transient.
		/// </summary>
		public StepVisual_SurfaceStyleBoundary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}
		/// <summary>
		/// Creates a new native boundary style and passes true as the ownership flag; a pending
		/// native error is thrown before the constructor returns.
		/// </summary>
		public StepVisual_SurfaceStyleBoundary() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleBoundary(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets the single curve style field; it reaches a different native entry point than
		/// SetStyleOfBoundary but takes the same argument.
		/// </summary>
		public void Init(StepVisual_CurveStyle aStyleOfBoundary) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfBoundary));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetStyleOfBoundary(StepVisual_CurveStyle aStyleOfBoundary) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_SetStyleOfBoundary(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfBoundary));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds a new CurveStyle wrapper with the ownership flag set around the pointer the
		/// native getter returns.
		/// </summary>
		public StepVisual_CurveStyle StyleOfBoundary() {
			StepVisual_CurveStyle ret = new StepVisual_CurveStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_StyleOfBoundary(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the pointer from the native downcast of T in a new StepVisual_SurfaceStyleBoundary
		/// with the ownership flag set.
		/// </summary>
		public static StepVisual_SurfaceStyleBoundary DownCast(OCC.Standard.Standard_Transient T) {
			StepVisual_SurfaceStyleBoundary ret = new StepVisual_SurfaceStyleBoundary(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleBoundary_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
