/*
 * Wraps a native styled item: a representation item that holds a list of presentation style
 * assignments and a reference to the item those styles apply to. Each member passes the native
 * handle in swigCPtr to one native entry point, then checks the pending-exception flag so that an
 * error raised on the native side is rethrown here as a managed exception. Returned values come
 * back as new wrapper objects created with the ownership flag set to true. The styled target can
 * be written and read either as a representation item or through the separate StyledItemTarget
 * type.
 */
namespace OCC.StepVisual {
	public class StepVisual_StyledItem : OCC.StepRepr.StepRepr_RepresentationItem {
		/// <summary>
		/// Wraps an existing native pointer and hands cMemoryOwn to the base class unchanged, so
		/// the caller decides whether this wrapper is treated as the owner.
		/// </summary>
		public StepVisual_StyledItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
		}

		/// <summary>
		/// Left empty, so this type adds no cleanup of its own on top of what the base class does.
		/// </summary>
		protected override void disposeUnused()
		{
		}

		private void ensureTransientInheritance()
		{
			checkTransientInheritance();
		}
		/// <summary>
		/// Creates a new native styled item and passes true as the ownership flag; the pending
		/// check runs after the chained constructor, so a native failure throws before the caller
		/// receives the object.
		/// </summary>
		public StepVisual_StyledItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_StyledItem(), true) {
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Sets name, styles and target in a single native call. Each argument is turned into its
		/// native pointer through Standard_Transient.getCPtr, so any transient-derived wrapper is
		/// accepted for aItem.
		/// </summary>
		public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfPresentationStyleAssignment aStyles, OCC.Standard.Standard_Transient aItem) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aStyles), OCC.Standard.Standard_Transient.getCPtr(aItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetStyles(StepVisual_HArray1OfPresentationStyleAssignment aStyles) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_SetStyles(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyles));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call builds a new array wrapper around the pointer the native side returns, rather
		/// than handing back a cached managed object.
		/// </summary>
		public StepVisual_HArray1OfPresentationStyleAssignment Styles() {
			StepVisual_HArray1OfPresentationStyleAssignment ret = new StepVisual_HArray1OfPresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_Styles(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes num to native code unchanged; the valid index range is decided there, and
		/// NbStyles gives the count to check against.
		/// </summary>
		public StepVisual_PresentationStyleAssignment StylesValue(int num) {
			StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_StylesValue(swigCPtr, num), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int NbStyles() {
			int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_NbStyles(swigCPtr);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// This overload and the one taking a StyledItemTarget reach two different native entry
		/// points: this one stores a plain representation item as the target.
		/// </summary>
		public void SetItem(OCC.StepRepr.StepRepr_RepresentationItem aItem) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_SetItem__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		public OCC.StepRepr.StepRepr_RepresentationItem Item() {
			OCC.StepRepr.StepRepr_RepresentationItem ret = new OCC.StepRepr.StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_Item(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetItem(OCC.SWIG.SWIGTYPE_p_StepVisual_StyledItemTarget aItem) {
			OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_SetItem__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_StepVisual_StyledItemTarget.getCPtr(aItem));
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the target back as a StyledItemTarget wrapper, the counterpart of the second
		/// SetItem overload, while Item returns the target as a representation item.
		/// </summary>
		public OCC.SWIG.SWIGTYPE_p_StepVisual_StyledItemTarget ItemAP242() {
			OCC.SWIG.SWIGTYPE_p_StepVisual_StyledItemTarget ret = new OCC.SWIG.SWIGTYPE_p_StepVisual_StyledItemTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_ItemAP242(swigCPtr), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static string get_type_name() {
			string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_get_type_name();
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Wraps whatever pointer the native downcast of T returns in a new StepVisual_StyledItem,
		/// with the ownership flag set to true.
		/// </summary>
		public static StepVisual_StyledItem DownCast(OCC.Standard.Standard_Transient T) {
			StepVisual_StyledItem ret = new StepVisual_StyledItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native type descriptor inside a new Standard_Type wrapper; get_type_name
		/// returns the type's name as a plain string instead.
		/// </summary>
		public static OCC.Standard.Standard_Type TypeOf() {
			OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyledItem_TypeOf(), true);
			if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

	}
}
