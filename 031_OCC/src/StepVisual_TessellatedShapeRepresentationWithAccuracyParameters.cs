/*
 * Extends the tessellated shape representation wrapper with an array of real tessellation accuracy
 * parameters stored on the native side. Init sets the inherited representation fields and this
 * array in one native call; the setter and getters then replace or read the array as a whole or
 * one value at a time. Getters wrap native pointers in new owned managed objects, so identity
 * comparisons between results do not hold. Every call checks for a pending native exception and
 * rethrows it before returning.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedShapeRepresentationWithAccuracyParameters : OCC.StepVisual.StepVisual_TessellatedShapeRepresentation
		{
			/// <summary>
			/// Adopts an existing native pointer; cMemoryOwn is forwarded to the base.
			/// </summary>
			public StepVisual_TessellatedShapeRepresentationWithAccuracyParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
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
			/// Only allocates the native object; Init or the setter supplies the fields afterwards.
			/// </summary>
			public StepVisual_TessellatedShapeRepresentationWithAccuracyParameters()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedShapeRepresentationWithAccuracyParameters(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Initialize all fields (own and inherited) </summary>
			public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentation_Name, OCC.StepRepr.StepRepr_HArray1OfRepresentationItem theRepresentation_Items, OCC.StepRepr.StepRepr_RepresentationContext theRepresentation_ContextOfItems, OCC.TColStd.TColStd_HArray1OfReal theTessellationAccuracyParameters)
			{
				// The first three handles carry a Representation_ prefix matching the inherited
				// fields, and the accuracy array is sent last; all go as raw pointers from getCPtr
				// in this fixed order.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentation_Name), OCC.Standard.Standard_Transient.getCPtr(theRepresentation_Items), OCC.Standard.Standard_Transient.getCPtr(theRepresentation_ContextOfItems), OCC.Standard.Standard_Transient.getCPtr(theTessellationAccuracyParameters));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns field TessellationAccuracyParameters. </summary>
			public OCC.TColStd.TColStd_HArray1OfReal TessellationAccuracyParameters()
			{
				// Builds a new owned wrapper around the native array pointer on each call.
				OCC.TColStd.TColStd_HArray1OfReal ret = new OCC.TColStd.TColStd_HArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_TessellationAccuracyParameters(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field TessellationAccuracyParameters. </summary>
			public void SetTessellationAccuracyParameters(OCC.TColStd.TColStd_HArray1OfReal theTessellationAccuracyParameters)
			{
				// Only the array pointer is sent, so the inherited name, items and context are not
				// part of this call.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_SetTessellationAccuracyParameters(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTessellationAccuracyParameters));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns number of Tessellation accuracy parameters. </summary>
			public int NbTessellationAccuracyParameters()
			{
				// The count comes from the native array; use it to bound theNum in
				// TessellationAccuracyParametersValue, so that a count of 2 gives two valid
				// positions.
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_NbTessellationAccuracyParameters(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns Tessellation accuracy parameter by it's number. </summary>
			public double TessellationAccuracyParametersValue(int theNum)
			{
				// theNum is forwarded without a range check here, and the value comes back as a
				// plain double, so no wrapper is created.
				double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_TessellationAccuracyParametersValue(swigCPtr, theNum);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static string get_type_name()
			{
				// Hides the base static, so the name returned belongs to this class.
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static StepVisual_TessellatedShapeRepresentationWithAccuracyParameters DownCast(OCC.Standard.Standard_Transient T)
			{
				// The native cast receives T's raw pointer, and the result is wrapped with
				// ownership true.
				StepVisual_TessellatedShapeRepresentationWithAccuracyParameters ret = new StepVisual_TessellatedShapeRepresentationWithAccuracyParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public new static OCC.Standard.Standard_Type TypeOf()
			{
				// Returns the native type descriptor of this class rather than that of its base.
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedShapeRepresentationWithAccuracyParameters_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}

	}
}
