/*
 * Exposes a native tessellated point set to C#: a coordinates list plus an integer array of point
 * indices, both held on the native side. Callers either build an object and fill it through Init
 * or the setters, or obtain one with DownCast, and then read the stored handles back through the
 * getters. Each getter wraps the returned pointer in a new owned managed object, so repeated calls
 * yield distinct wrappers. Every call checks for a pending native exception and rethrows it before
 * returning.
 */
namespace OCC
{
	namespace StepVisual
	{
		public class StepVisual_TessellatedPointSet : StepVisual_TessellatedItem
		{
			public StepVisual_TessellatedPointSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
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
			/// Only allocates the native object; the fields are supplied afterwards through Init or
			/// the setters.
			/// </summary>
			public StepVisual_TessellatedPointSet()
				: this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedPointSet(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Initialize all fields (own and inherited) </summary>
			public void Init(OCC.TCollection.TCollection_HAsciiString theRepresentationItem_Name, OCC.StepVisual.StepVisual_CoordinatesList theCoordinates, OCC.TColStd.TColStd_HArray1OfInteger thePointList)
			{
				// Handles are sent as raw pointers from getCPtr in the order name, coordinates,
				// point list, and that order must match the native entry point.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), OCC.Standard.Standard_Transient.getCPtr(theCoordinates), OCC.Standard.Standard_Transient.getCPtr(thePointList));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns field Coordinates. </summary>
			public OCC.StepVisual.StepVisual_CoordinatesList Coordinates()
			{
				// A new wrapper is built on every call, so two results compare unequal by
				// reference even when they refer to the same native list.
				OCC.StepVisual.StepVisual_CoordinatesList ret = new OCC.StepVisual.StepVisual_CoordinatesList(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_Coordinates(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field Coordinates. </summary>
			public void SetCoordinates(OCC.StepVisual.StepVisual_CoordinatesList theCoordinates)
			{
				// Only the coordinates pointer is sent, so the point list is left out of this
				// call.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_SetCoordinates(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theCoordinates));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns field PointList. </summary>
			public OCC.TColStd.TColStd_HArray1OfInteger PointList()
			{
				OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_PointList(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Set field PointList. </summary>
			public void SetPointList(OCC.TColStd.TColStd_HArray1OfInteger thePointList)
			{
				// The indices are not checked here against the coordinates list, so keeping them
				// within that list is the caller's task.
				OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_SetPointList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePointList));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}

			/// <summary>
			///Returns number of Point list items. </summary>
			public int NbPointList()
			{
				// The count comes straight from the native side; use it to bound the theNum values
				// passed to PointListValue, so that a count of 4 gives four valid positions.
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_NbPointList(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			///Returns Point list item by it's number. </summary>
			public int PointListValue(int theNum)
			{
				// theNum is forwarded without a range check, so an out-of-range value is left to
				// the native side.
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_PointListValue(swigCPtr, theNum);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// The new modifier hides the base static of the same name, so the name returned
			/// depends on the class the call is written against rather than on any instance.
			/// </summary>
			public new static string get_type_name()
			{
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_get_type_name();
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			public static StepVisual_TessellatedPointSet DownCast(OCC.Standard.Standard_Transient T)
			{
				// The native cast receives T's raw pointer, and the result is wrapped with
				// ownership true.
				StepVisual_TessellatedPointSet ret = new StepVisual_TessellatedPointSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

			/// <summary>
			/// The new modifier hides the base TypeOf, so each class in the hierarchy reports its
			/// own native type descriptor, wrapped as a new owned Standard_Type.
			/// </summary>
			public new static OCC.Standard.Standard_Type TypeOf()
			{
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedPointSet_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}

		}

	}
}
