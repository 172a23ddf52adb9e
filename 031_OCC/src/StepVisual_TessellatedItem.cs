/*
 * Wraps a native tessellated item in a managed class derived from the geometric representation
 * item wrapper, so that native handles can be created, type-checked and narrowed from C#. Every
 * native call is followed by a check for a pending native exception, which is rethrown before any
 * result is returned.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedItem : OCC.StepGeom.StepGeom_GeometricRepresentationItem
		{
			/// <summary>
			/// Adopts an existing native pointer; cMemoryOwn is passed unchanged to the base, so
			/// ownership is settled there.
			/// </summary>
			public StepVisual_TessellatedItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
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
			/// Allocates a fresh native object and takes ownership by passing true to the pointer
			/// constructor.
			/// </summary>
			public StepVisual_TessellatedItem()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedItem(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			public new static string get_type_name()
			{
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedItem_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Narrows a generic handle by sending its raw pointer to the native cast; the result
			/// is wrapped as a new owned object even when T already has this type.
			/// </summary>
			public static StepVisual_TessellatedItem DownCast(OCC.Standard.Standard_Transient T)
			{
				StepVisual_TessellatedItem ret = new StepVisual_TessellatedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static OCC.Standard.Standard_Type TypeOf()
			{
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedItem_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}

	}
}
