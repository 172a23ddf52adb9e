/*
 * Lets .NET code work with a native, handle-managed one-dimensional array of invisible items. Each
 * member forwards swigCPtr and its arguments to an OCCwrapCSharpPINVOKE function, then rethrows
 * any exception still pending from native code before returning. Wrappers made by the
 * constructors, DownCast and TypeOf own their native object. Those returned by Array1,
 * ChangeArray1, Value and ChangeValue do not own theirs and are given this array. Indexing uses
 * the inclusive bounds passed at creation.
 */
namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_HArray1OfInvisibleItem : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Takes over a native pointer. When cMemoryOwn is true this wrapper releases it, and
            /// the other constructors always chain here with true.
            /// </summary>
            public StepVisual_HArray1OfInvisibleItem(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            { }

            /// <summary>
            /// Left empty because this class adds no managed state that needs releasing.
            /// </summary>
            protected override void disposeUnused()
            {

            }

            /// <summary>
            /// Delegates to checkTransientInheritance in the base class.
            /// </summary>
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();

            }


            /// <summary>
            /// Creates slots theLower..theUpper inclusive, each holding theValue. For example,
            /// bounds 2 and 5 give four slots. The exception check runs once the wrapper already
            /// owns the native array.
            /// </summary>
            public StepVisual_HArray1OfInvisibleItem(int theLower, int theUpper, OCC.StepVisual.StepVisual_InvisibleItem theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfInvisibleItem__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_InvisibleItem.getCPtr(theValue)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Creates the inclusive range without an initial value, so each slot keeps the native
            /// element's default.
            /// </summary>
            public StepVisual_HArray1OfInvisibleItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfInvisibleItem__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds the native array from theOther. The new wrapper owns its own native object.
            /// </summary>
            public StepVisual_HArray1OfInvisibleItem(OCC.StepVisual.StepVisual_Array1OfInvisibleItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfInvisibleItem__SWIG_2(OCC.StepVisual.StepVisual_Array1OfInvisibleItem.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the inner plain array for reading. The wrapper has ownership false and this
            /// array as its parent, so disposing it frees nothing here.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfInvisibleItem Array1()
            {
                OCC.StepVisual.StepVisual_Array1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_Array1OfInvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Array1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Goes through the native mutable accessor, so writes via the returned wrapper change
            /// this array.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfInvisibleItem ChangeArray1()
            {
                OCC.StepVisual.StepVisual_Array1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_Array1OfInvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_ChangeArray1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the number of elements. With bounds 2..5 it is four.
            /// </summary>
            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the first index accepted by Value, ChangeValue and SetValue.
            /// </summary>
            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the last accepted index, inclusive. With bounds 2..5, Upper() is 5.
            /// </summary>
            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads slot theIndex as a non-owning wrapper tied to this array. With bounds 2..5,
            /// Value(2) is the first element.
            /// </summary>
            public OCC.StepVisual.StepVisual_InvisibleItem Value(int theIndex)
            {
                OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_Value(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns slot theIndex through the mutable accessor, for changing the stored element
            /// in place.
            /// </summary>
            public OCC.StepVisual.StepVisual_InvisibleItem ChangeValue(int theIndex)
            {
                OCC.StepVisual.StepVisual_InvisibleItem ret = new OCC.StepVisual.StepVisual_InvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_ChangeValue(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes the native pointer of theItem to the native setter for slot theIndex. Errors
            /// from native code surface through the pending-exception check.
            /// </summary>
            public void SetValue(int theIndex, OCC.StepVisual.StepVisual_InvisibleItem theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_InvisibleItem.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Requests a native cast of T to this array type and wraps the pointer as owning. The
            /// modifier static new hides the base-class DownCast.
            /// </summary>
            public static new OCC.StepVisual.StepVisual_HArray1OfInvisibleItem DownCast(OCC.Standard.Standard_Transient T)
            {
                OCC.StepVisual.StepVisual_HArray1OfInvisibleItem ret = new OCC.StepVisual.StepVisual_HArray1OfInvisibleItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns an owning wrapper for the native type descriptor of this class, hiding the
            /// inherited TypeOf.
            /// </summary>
            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfInvisibleItem_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
