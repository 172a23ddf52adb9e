/*
 * Wraps a native presentation representation that inherits its data and accessors from
 * StepRepr_Representation. It adds only construction, a type name, a downcast and a type
 * descriptor, each forwarded to the native library and followed by a check for pending native
 * errors.
 */
namespace OCC {
namespace StepVisual {

	/// <summary>
	/// The base class is StepRepr_Representation, and the base constructor receives the pointer and
	/// ownership flag unchanged.
	/// </summary>
	public class StepVisual_PresentationRepresentation : OCC.StepRepr.StepRepr_Representation {
		public StepVisual_PresentationRepresentation(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		   protected override void disposeUnused() {}
		   private void ensureTransientInheritance() { checkTransientInheritance(); }

		public StepVisual_PresentationRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationRepresentation(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public new static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentation_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Turns a generic Standard_Transient into this type; the result is always a new owning
		/// wrapper and never null from this method itself.
		/// </summary>
		public static OCC.StepVisual.StepVisual_PresentationRepresentation DownCast(OCC.Standard.Standard_Transient T) {
			OCC.StepVisual.StepVisual_PresentationRepresentation ret = new OCC.StepVisual.StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		new public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationRepresentation_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
