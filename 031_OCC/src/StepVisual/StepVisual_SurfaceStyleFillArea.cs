/*
 * Wraps a native surface style fill area, whose single field is the fill area style applied to a
 * surface. Init and SetFillArea both set that field through their own native entry points, and
 * FillArea returns it as a new StepVisual_FillAreaStyle wrapper. Every call forwards the native
 * handle and then rethrows any exception the native side left pending, so errors appear as managed
 * exceptions right after the call that caused them.
 */
namespace OCC.StepVisual {
	public class StepVisual_SurfaceStyleFillArea : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer; cMemoryOwn goes unchanged to Standard_Transient.
		/// </summary>
		public StepVisual_SurfaceStyleFillArea(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}
		/// <summary>
		/// Allocates a new native fill area style with the ownership flag set; a pending native
		/// error is thrown before the constructor returns.
		/// </summary>
		public StepVisual_SurfaceStyleFillArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleFillArea(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Stores the fill area style; the argument is converted to its native pointer through
		/// Standard_Transient.getCPtr.
		/// </summary>
		public void Init(StepVisual_FillAreaStyle aFillArea) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFillArea));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetFillArea(StepVisual_FillAreaStyle aFillArea) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_SetFillArea(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFillArea));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call builds a new FillAreaStyle wrapper with the ownership flag set around the
		/// pointer the native getter returns.
		/// </summary>
		public StepVisual_FillAreaStyle FillArea() {
			StepVisual_FillAreaStyle ret = new StepVisual_FillAreaStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_FillArea(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the pointer from the native downcast of T in a new StepVisual_SurfaceStyleFillArea
		/// with the ownership flag set.
		/// </summary>
		public static StepVisual_SurfaceStyleFillArea DownCast(OCC.Standard.Standard_Transient T) {
			StepVisual_SurfaceStyleFillArea ret = new StepVisual_SurfaceStyleFillArea(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleFillArea_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
