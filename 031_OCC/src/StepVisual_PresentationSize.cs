/*
 * Wraps a native presentation size made of two parts. The unit is held as a select value that can
 * name a presentation view, area or area in set, and the size is given as a planar box. Both can
 * be set together with Init or separately with SetUnit and SetSize, and each getter wraps the
 * stored native pointer in a new owning object. Every method forwards to one native function and
 * then rethrows any pending native error.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationSize : OCC.Standard.Standard_Transient {
		public StepVisual_PresentationSize(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		   protected override void disposeUnused() {}
		   private void ensureTransientInheritance() { checkTransientInheritance(); }

		public StepVisual_PresentationSize() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationSize(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The unit goes through StepVisual_PresentationSizeAssignmentSelect.getCPtr, which passes
		/// that class's own handle rather than the upcast one held by its base and turns a null
		/// unit into a zero handle. The box goes through Standard_Transient.getCPtr.
		/// </summary>
		public void Init(OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect aUnit, OCC.StepVisual.StepVisual_PlanarBox aSize) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_Init(swigCPtr, OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect.getCPtr(aUnit), OCC.Standard.Standard_Transient.getCPtr(aSize));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Converts the unit the same way as Init, so a null argument reaches the native side as a
		/// zero handle.
		/// </summary>
		public void SetUnit(OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect aUnit) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_SetUnit(swigCPtr, OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect.getCPtr(aUnit));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new owning select wrapper on each call; read it as a view, area or area in set
		/// through the accessors of StepVisual_PresentationSizeAssignmentSelect.
		/// </summary>
		public OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect Unit() {
			OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect ret = new OCC.StepVisual.StepVisual_PresentationSizeAssignmentSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_Unit(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Hands the box over through Standard_Transient.getCPtr, as Init does.
		/// </summary>
		public void SetSize(OCC.StepVisual.StepVisual_PlanarBox aSize) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_SetSize(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSize));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call returns a fresh owning StepVisual_PlanarBox wrapper around the stored pointer.
		/// </summary>
		public OCC.StepVisual.StepVisual_PlanarBox Size() {
			OCC.StepVisual.StepVisual_PlanarBox ret = new OCC.StepVisual.StepVisual_PlanarBox(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_Size(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static OCC.StepVisual.StepVisual_PresentationSize DownCast(OCC.Standard.Standard_Transient T) {
			OCC.StepVisual.StepVisual_PresentationSize ret = new OCC.StepVisual.StepVisual_PresentationSize(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		new public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSize_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
