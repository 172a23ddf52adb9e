/*
 * Wraps a native presentation set that has no fields of its own at this level. It offers only
 * construction, a type name, a downcast and a type descriptor, each forwarded to the native
 * library and followed by a rethrow of any pending native error.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationSet : OCC.Standard.Standard_Transient {
		public StepVisual_PresentationSet(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		   protected override void disposeUnused() {}
		   private void ensureTransientInheritance() { checkTransientInheritance(); }

		/// <summary>
		/// Allocates the native object and owns it from the start.
		/// </summary>
		public StepVisual_PresentationSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationSet(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public new static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSet_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Always builds a new owning wrapper from the native downcast result; this method never
		/// returns null itself.
		/// </summary>
		public static OCC.StepVisual.StepVisual_PresentationSet DownCast(OCC.Standard.Standard_Transient T) {
			OCC.StepVisual.StepVisual_PresentationSet ret = new OCC.StepVisual.StepVisual_PresentationSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		new public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationSet_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
