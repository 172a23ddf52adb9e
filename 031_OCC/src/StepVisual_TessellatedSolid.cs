/*
 * Exposes a native tessellated solid to C#: an array of tessellated structured items plus an
 * optional geometric link to a manifold solid boundary representation. Init sets the name, the
 * items, the link and a separate presence flag in one native call; the setters replace the items
 * or the link, and the getters read them back. HasGeometricLink reports the flag, and
 * GeometricLink does not consult it, so callers check the flag first. Every call checks for a
 * pending native exception and rethrows it, and getters wrap native pointers in new owned managed
 * objects.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedSolid : OCC.StepVisual.StepVisual_TessellatedItem
		{
			/// <summary>
			/// Adopts an existing native pointer; cMemoryOwn is forwarded to the base.
			/// </summary>
			public StepVisual_TessellatedSolid(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
			{
			}

			protected override void disposeUnused()
			{
			}

			private void ensureTransientInheritance()
			{
				checkTransientInheritance();
			}

			/// <summary>
			/// Only allocates the native object; the fields come later through Init or the setters.
			/// </summary>
			public StepVisual_TessellatedSolid()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedSolid(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Initialize all fields (own and inherited) </summary>
			public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem theItems, bool theHasGeometricLink, OCC.StepShape.StepShape_ManifoldSolidBrep theGeometricLink)
			{
				// The presence flag is sent as a separate bool beside the link pointer, so the two
				// are set together here but read back by different methods.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theItems), theHasGeometricLink, OCC.Standard.Standard_Transient.getCPtr(theGeometricLink));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns field Items. </summary>
			public OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem Items()
			{
				// Each call wraps the native item array in a new owned object.
				OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem ret = new OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_Items(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field Items. </summary>
			public void SetItems(OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem theItems)
			{
				// Only the items pointer is sent, so the geometric link and its flag are not part
				// of this call.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_SetItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItems));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns number of Items. </summary>
			public int NbItems()
			{
				// Use the count to bound theNum in ItemsValue, so that a count of 5 gives five
				// valid positions.
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_NbItems(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns Items item by it's number. </summary>
			public OCC.StepVisual.StepVisual_TessellatedStructuredItem ItemsValue(int theNum)
			{
				// theNum is forwarded without a range check, and the item is wrapped as the
				// general structured item type.
				OCC.StepVisual.StepVisual_TessellatedStructuredItem ret = new OCC.StepVisual.StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_ItemsValue(swigCPtr, theNum), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns field Geometric link. </summary>
			public OCC.StepShape.StepShape_ManifoldSolidBrep GeometricLink()
			{
				// Wraps the stored link without checking HasGeometricLink first.
				OCC.StepShape.StepShape_ManifoldSolidBrep ret = new OCC.StepShape.StepShape_ManifoldSolidBrep(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_GeometricLink(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field Geometric link. </summary>
			public void SetGeometricLink(OCC.StepShape.StepShape_ManifoldSolidBrep theGeometricLink)
			{
				// Only the link pointer is sent, so no flag value travels with it.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_SetGeometricLink(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theGeometricLink));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Has field Geometric link </summary>
			public bool HasGeometricLink()
			{
				// The presence flag comes straight from the native side and is the check to make
				// before calling GeometricLink.
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_HasGeometricLink(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static string get_type_name()
			{
				// Hides the base static, so the result depends on the type named at the call site.
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static StepVisual_TessellatedSolid DownCast(OCC.Standard.Standard_Transient T)
			{
				// Sends T's raw pointer to the native cast and wraps the result with ownership
				// true.
				StepVisual_TessellatedSolid ret = new StepVisual_TessellatedSolid(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static OCC.Standard.Standard_Type TypeOf()
			{
				// Returns the native type descriptor of this class rather than that of its base.
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedSolid_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}

	}
}
