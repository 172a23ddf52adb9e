/*
 * Exposes a native tessellated shell to C#: an array of tessellated structured items plus an
 * optional topological link to a connected face set. Init sets the name, the items, the link and a
 * separate presence flag in one native call; the setters replace the items or the link, and the
 * getters read them back. HasTopologicalLink reports the flag from the native side, and
 * TopologicalLink does not consult it, so callers check the flag first. Every call checks for a
 * pending native exception and rethrows it before returning, and getters wrap native pointers in
 * new owned objects.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedShell : OCC.StepVisual.StepVisual_TessellatedItem
		{
			/// <summary>
			/// Adopts an existing native pointer; cMemoryOwn is forwarded to the base.
			/// </summary>
			public StepVisual_TessellatedShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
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
			/// Only allocates the native object; the fields are supplied through Init or the
			/// setters.
			/// </summary>
			public StepVisual_TessellatedShell()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedShell(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Initialize all fields (own and inherited) </summary>
			public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem theItems, bool theHasTopologicalLink, OCC.StepShape.StepShape_ConnectedFaceSet theTopologicalLink)
			{
				// The presence flag travels as its own bool next to the link pointer, so passing
				// false with a link object still sends that object's pointer.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theItems), theHasTopologicalLink, OCC.Standard.Standard_Transient.getCPtr(theTopologicalLink));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns field Items. </summary>
			public OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem Items()
			{
				// Wraps the native item array in a new owned object on each call.
				OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem ret = new OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_Items(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field Items. </summary>
			public void SetItems(OCC.StepVisual.StepVisual_HArray1OfTessellatedStructuredItem theItems)
			{
				// Only the items pointer is sent, so the link and its flag are not part of this
				// call.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_SetItems(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItems));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns number of Items. </summary>
			public int NbItems()
			{
				// Use the count to bound theNum in ItemsValue, so that a count of 3 gives three
				// valid positions.
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_NbItems(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns Items item by it's number. </summary>
			public OCC.StepVisual.StepVisual_TessellatedStructuredItem ItemsValue(int theNum)
			{
				// theNum is forwarded without a range check, and the item is wrapped as the
				// general structured item type, whatever its native subtype.
				OCC.StepVisual.StepVisual_TessellatedStructuredItem ret = new OCC.StepVisual.StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_ItemsValue(swigCPtr, theNum), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns field Topological Link. </summary>
			public OCC.StepShape.StepShape_ConnectedFaceSet TopologicalLink()
			{
				// Returns the stored link wrapped as a new owned object without reading the
				// presence flag.
				OCC.StepShape.StepShape_ConnectedFaceSet ret = new OCC.StepShape.StepShape_ConnectedFaceSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_TopologicalLink(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field Topological Link. </summary>
			public void SetTopologicalLink(OCC.StepShape.StepShape_ConnectedFaceSet theTopologicalLink)
			{
				// Only the link pointer is sent, so no flag value is passed here.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_SetTopologicalLink(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTopologicalLink));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Has field Topological Link </summary>
			public bool HasTopologicalLink()
			{
				// The flag comes straight from the native side; check it before using
				// TopologicalLink.
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_HasTopologicalLink(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static string get_type_name()
			{
				// Hides the base static, so the name returned belongs to this class.
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static StepVisual_TessellatedShell DownCast(OCC.Standard.Standard_Transient T)
			{
				// The native cast receives T's raw pointer, and the result is wrapped with
				// ownership true.
				StepVisual_TessellatedShell ret = new StepVisual_TessellatedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static OCC.Standard.Standard_Type TypeOf()
			{
				// Returns this class's own native type descriptor as a new owned Standard_Type.
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShell_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}

	}
}
