/*
 * Exposes a native, handle-managed one-dimensional array of fill style selections to .NET code.
 * Each member calls a matching OCCwrapCSharpPINVOKE entry point with swigCPtr, then rethrows any
 * exception the native side left pending. Constructors, DownCast and TypeOf return wrappers that
 * own their native object. Array1, ChangeArray1, Value and ChangeValue hand out non-owning
 * wrappers that are passed this array. Elements are addressed through the inclusive
 * Lower()..Upper() range set when the array is created.
 */
namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_HArray1OfFillStyleSelect : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Wraps a native pointer that already exists. cMemoryOwn decides whether this wrapper
            /// releases it, and every other constructor here chains with true.
            /// </summary>
            public StepVisual_HArray1OfFillStyleSelect(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            { }

            /// <summary>
            /// Left empty because the class holds no managed fields beyond what the base class
            /// manages.
            /// </summary>
            protected override void disposeUnused()
            {

            }

            /// <summary>
            /// Calls the base-class inheritance check for Standard_Transient.
            /// </summary>
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();

            }


            /// <summary>
            /// Allocates slots theLower..theUpper inclusive and fills each one with theValue. For
            /// example, bounds 0 and 4 give five equal slots. A pending native exception is
            /// rethrown only after the chained constructor has taken ownership.
            /// </summary>
            public StepVisual_HArray1OfFillStyleSelect(int theLower, int theUpper, OCC.StepVisual.StepVisual_FillStyleSelect theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfFillStyleSelect__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_FillStyleSelect.getCPtr(theValue)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Allocates the same inclusive range with no initial value, so each slot holds the
            /// native element's default.
            /// </summary>
            public StepVisual_HArray1OfFillStyleSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfFillStyleSelect__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Constructs the native array from theOther. The resulting wrapper owns its own native
            /// object.
            /// </summary>
            public StepVisual_HArray1OfFillStyleSelect(OCC.StepVisual.StepVisual_Array1OfFillStyleSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfFillStyleSelect__SWIG_2(OCC.StepVisual.StepVisual_Array1OfFillStyleSelect.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the contained plain array for reading. The wrapper does not own its memory
            /// (false) and receives this array as its parent, so disposing it leaves this array's
            /// storage alone.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfFillStyleSelect Array1()
            {
                OCC.StepVisual.StepVisual_Array1OfFillStyleSelect ret = new OCC.StepVisual.StepVisual_Array1OfFillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Array1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Uses the native mutable accessor, so edits through the result change this array's
            /// contents.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfFillStyleSelect ChangeArray1()
            {
                OCC.StepVisual.StepVisual_Array1OfFillStyleSelect ret = new OCC.StepVisual.StepVisual_Array1OfFillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_ChangeArray1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the element count from native code. For bounds 0..4, that count is five.
            /// </summary>
            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the first valid index. It need not be zero or one.
            /// </summary>
            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the last valid index, inclusive. Upper() minus Lower() plus one gives the
            /// element count.
            /// </summary>
            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads the element at theIndex, counted from Lower(), as a non-owning wrapper tied to
            /// this array.
            /// </summary>
            public OCC.StepVisual.StepVisual_FillStyleSelect Value(int theIndex)
            {
                OCC.StepVisual.StepVisual_FillStyleSelect ret = new OCC.StepVisual.StepVisual_FillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_Value(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the element at theIndex through the mutable accessor, so changes go to the
            /// stored element.
            /// </summary>
            public OCC.StepVisual.StepVisual_FillStyleSelect ChangeValue(int theIndex)
            {
                OCC.StepVisual.StepVisual_FillStyleSelect ret = new OCC.StepVisual.StepVisual_FillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_ChangeValue(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes theItem's native pointer to the native setter for slot theIndex. Native
            /// failures are rethrown by the pending-exception check.
            /// </summary>
            public void SetValue(int theIndex, OCC.StepVisual.StepVisual_FillStyleSelect theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_FillStyleSelect.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Asks native code to cast T to this array type and wraps the result as owning. The
            /// modifier static new hides the base-class DownCast.
            /// </summary>
            public static new OCC.StepVisual.StepVisual_HArray1OfFillStyleSelect DownCast(OCC.Standard.Standard_Transient T)
            {
                OCC.StepVisual.StepVisual_HArray1OfFillStyleSelect ret = new OCC.StepVisual.StepVisual_HArray1OfFillStyleSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns an owning wrapper for this class's native type descriptor, hiding the
            /// inherited TypeOf.
            /// </summary>
            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfFillStyleSelect_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
