/*
 * Wraps a native object that links a layer assignment to a presentation representation, using the
 * same forward-and-check pattern as the other wrappers. Each method calls one native function
 * through OCCwrapCSharpPINVOKE and then rethrows any pending native error. The two links can be
 * set together with Init or separately with SetAssignment and SetPresentation. They are read back
 * as new wrapper objects of the classes defined in the neighbouring files.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationLayerUsage : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an existing native pointer; ownership follows cMemoryOwn, as in
		/// StepVisual_PresentationLayerAssignment.
		/// </summary>
		public StepVisual_PresentationLayerUsage(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		   protected override void disposeUnused() {}
		   private void ensureTransientInheritance() { checkTransientInheritance(); }

		/// <summary>
		/// Allocates the native object and takes ownership of it.
		/// </summary>
		public StepVisual_PresentationLayerUsage() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationLayerUsage(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Both arguments are handed over as native handles through Standard_Transient.getCPtr, so
		/// a StepVisual_PresentationRepresentation is passed here as a Standard_Transient.
		/// </summary>
		public void Init(StepVisual_PresentationLayerAssignment aAssignment, StepVisual_PresentationRepresentation aPresentation) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignment), OCC.Standard.Standard_Transient.getCPtr(aPresentation));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetAssignment(StepVisual_PresentationLayerAssignment aAssignment) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_SetAssignment(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignment));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call wraps the stored pointer in a new owning
		/// StepVisual_PresentationLayerAssignment; the result is not the same C# object that was
		/// passed to Init or SetAssignment.
		/// </summary>
		public StepVisual_PresentationLayerAssignment Assignment() {
			StepVisual_PresentationLayerAssignment ret = new StepVisual_PresentationLayerAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_Assignment(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetPresentation(StepVisual_PresentationRepresentation aPresentation) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_SetPresentation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aPresentation));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same as Assignment: a fresh owning wrapper on each call, never the caller's original
		/// object.
		/// </summary>
		public StepVisual_PresentationRepresentation Presentation() {
			StepVisual_PresentationRepresentation ret = new StepVisual_PresentationRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_Presentation(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public new static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Always returns a new wrapper around whatever pointer the native downcast yields; this
		/// method never returns null itself.
		/// </summary>
		public static OCC.StepVisual.StepVisual_PresentationLayerUsage DownCast(OCC.Standard.Standard_Transient T) {
			OCC.StepVisual.StepVisual_PresentationLayerUsage ret = new OCC.StepVisual.StepVisual_PresentationLayerUsage(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		new public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerUsage_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
