/*
 * Wraps a native surface style control grid, which holds a single curve style for drawing a
 * surface's control grid. Init and SetStyleOfControlGrid both store that one curve style, and
 * StyleOfControlGrid returns it as a new StepVisual_CurveStyle wrapper. After each native call the
 * pending-exception flag is checked, so native errors are rethrown as managed exceptions before
 * any result is used.
 */
namespace OCC.StepVisual {
	public class StepVisual_SurfaceStyleControlGrid : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer, passing cMemoryOwn unchanged to Standard_Transient.
		/// </summary>
		public StepVisual_SurfaceStyleControlGrid(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Empty override: this type adds no cleanup of its own beyond the base class.
		/// </summary>
		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}

		/// <summary>
		/// Allocates a new native control grid style and passes true as the ownership flag; a
		/// pending native error is thrown before the caller gets the object.
		/// </summary>
		public StepVisual_SurfaceStyleControlGrid() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleControlGrid(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Stores the curve style in one native call; the argument is converted through
		/// Standard_Transient.getCPtr.
		/// </summary>
		public void Init(StepVisual_CurveStyle aStyleOfControlGrid) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfControlGrid));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetStyleOfControlGrid(StepVisual_CurveStyle aStyleOfControlGrid) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_SetStyleOfControlGrid(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfControlGrid));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new CurveStyle wrapper with the ownership flag set around the pointer from the
		/// native getter.
		/// </summary>
		public StepVisual_CurveStyle StyleOfControlGrid() {
			StepVisual_CurveStyle ret = new StepVisual_CurveStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_StyleOfControlGrid(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps the pointer returned by the native downcast of T in a new
		/// StepVisual_SurfaceStyleControlGrid with the ownership flag set.
		/// </summary>
		public static StepVisual_SurfaceStyleControlGrid DownCast(OCC.Standard.Standard_Transient T) {
			StepVisual_SurfaceStyleControlGrid ret = new StepVisual_SurfaceStyleControlGrid(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleControlGrid_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
