/*
 * Exposes a native layer-assignment object to C# as a thin wrapper holding a name, a description
 * and an array of layered items. Each accessor forwards to a matching native function in
 * OCCwrapCSharpPINVOKE, using the pointer held by the Standard_Transient base. After every native
 * call the wrapper checks SWIGPendingException and rethrows any error recorded on the native side,
 * so failures surface as managed exceptions only after the native call returns. Values are set
 * either all at once through Init or one at a time through the setters. They are read back through
 * getters that wrap each returned native pointer in a fresh managed object.
 */
namespace OCC {
namespace StepVisual {

	public class StepVisual_PresentationLayerAssignment : OCC.Standard.Standard_Transient {
		/// <summary>
		/// Wraps an already existing native object; cMemoryOwn tells the base whether this wrapper
		/// is responsible for releasing it, and the getters in this document use this constructor
		/// with true.
		/// </summary>
		public StepVisual_PresentationLayerAssignment(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}
		   /// <summary>
		   /// Left empty, so this class adds no cleanup of its own on top of what the base class
		   /// does.
		   /// </summary>
		   protected override void disposeUnused() {}
		   private void ensureTransientInheritance() { checkTransientInheritance(); }

		/// <summary>
		/// Creates a new native object and passes true, so this wrapper owns the native memory from
		/// the start.
		/// </summary>
		public StepVisual_PresentationLayerAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationLayerAssignment(), true) {
			// Same pattern as in every method below: the native call records an error instead of
			// throwing across the boundary, and this check turns it into a managed exception.
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets all three fields in one native call; each argument is reduced to its native handle
		/// with Standard_Transient.getCPtr before the call.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepVisual.StepVisual_HArray1OfLayeredItem aAssignedItems) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aAssignedItems));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetName(OCC.TCollection.TCollection_HAsciiString aName) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Every call builds a new wrapper marked as owning the returned pointer, so results of two
		/// separate calls are never the same C# reference.
		/// </summary>
		public OCC.TCollection.TCollection_HAsciiString Name() {
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_Name(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDescription));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.TCollection.TCollection_HAsciiString Description() {
			OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_Description(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetAssignedItems(OCC.StepVisual.StepVisual_HArray1OfLayeredItem aAssignedItems) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_SetAssignedItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignedItems));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.StepVisual.StepVisual_HArray1OfLayeredItem AssignedItems() {
			OCC.StepVisual.StepVisual_HArray1OfLayeredItem ret = new OCC.StepVisual.StepVisual_HArray1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_AssignedItems(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The index is passed to the native side unchanged; nothing here checks it against
		/// NbAssignedItems, so out-of-range handling is whatever the native function does.
		/// </summary>
		public OCC.StepVisual.StepVisual_LayeredItem AssignedItemsValue(int num) {
			OCC.StepVisual.StepVisual_LayeredItem ret = new OCC.StepVisual.StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_AssignedItemsValue(swigCPtr, num), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The count is read from the native side on each call; use it to bound the index given to
		/// AssignedItemsValue.
		/// </summary>
		public int NbAssignedItems() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_NbAssignedItems(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and declared new, so it hides the base class version; calling
		/// Standard_Transient.get_type_name reaches the base one instead.
		/// </summary>
		public new static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Asks the native side to convert T to this type and always wraps the returned pointer in
		/// a new owning wrapper; this method itself never returns null.
		/// </summary>
		public static OCC.StepVisual.StepVisual_PresentationLayerAssignment DownCast(OCC.Standard.Standard_Transient T) {
			OCC.StepVisual.StepVisual_PresentationLayerAssignment ret = new OCC.StepVisual.StepVisual_PresentationLayerAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native type descriptor for this class; declared new so it hides the base
		/// class TypeOf.
		/// </summary>
		new public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationLayerAssignment_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}

}
}
