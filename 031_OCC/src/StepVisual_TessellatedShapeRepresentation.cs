/*
 * Wraps a native tessellated shape representation as a subclass of the shape representation
 * wrapper and adds only construction, type lookup and narrowing. Each method makes one native
 * call, checks for a pending native exception, rethrows it if one is set and otherwise returns the
 * wrapped result.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedShapeRepresentation : OCC.StepShape.StepShape_ShapeRepresentation
		{
			/// <summary>
			/// Takes over an existing native pointer, with ownership decided by cMemoryOwn in the
			/// base.
			/// </summary>
			public StepVisual_TessellatedShapeRepresentation(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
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
			/// Allocates the native object and passes true so that this wrapper owns it.
			/// </summary>
			public StepVisual_TessellatedShapeRepresentation()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedShapeRepresentation(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			/// Hides the base static, so the result depends on the type named at the call site.
			/// </summary>
			public new static string get_type_name()
			{
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentation_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Sends T's raw pointer to the native cast and wraps whatever pointer comes back as a
			/// new owned object.
			/// </summary>
			public static StepVisual_TessellatedShapeRepresentation DownCast(OCC.Standard.Standard_Transient T)
			{
				StepVisual_TessellatedShapeRepresentation ret = new StepVisual_TessellatedShapeRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// Returns this class's own native type descriptor as a new owned wrapper.
			/// </summary>
			public new static OCC.Standard.Standard_Type TypeOf()
			{
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentation_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}

	}
}
