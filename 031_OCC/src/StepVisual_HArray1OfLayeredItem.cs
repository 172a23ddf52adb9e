/*
 * Wraps a native, handle-managed one-dimensional array of layered items for .NET callers. Every
 * member passes swigCPtr to an OCCwrapCSharpPINVOKE function and then rethrows any exception left
 * pending by native code, before a result is handed back. Constructors, DownCast and TypeOf yield
 * owning wrappers. Array1, ChangeArray1, Value and ChangeValue yield non-owning wrappers that are
 * given this array. Positions are counted within the inclusive Lower()..Upper() range fixed at
 * construction.
 */
namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_HArray1OfLayeredItem : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Adopts a native pointer. cMemoryOwn true means this wrapper releases it, and the
            /// remaining constructors chain here with true.
            /// </summary>
            public StepVisual_HArray1OfLayeredItem(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            { }

            /// <summary>
            /// Left empty because the class keeps no managed fields of its own.
            /// </summary>
            protected override void disposeUnused()
            {

            }

            /// <summary>
            /// Runs the base-class Standard_Transient inheritance check.
            /// </summary>
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();

            }


            /// <summary>
            /// Creates slots theLower..theUpper inclusive and sets every slot to theValue. For
            /// example, bounds 1 and 1 give a single slot. The exception check follows the chained
            /// constructor, so ownership is already taken.
            /// </summary>
            public StepVisual_HArray1OfLayeredItem(int theLower, int theUpper, OCC.StepVisual.StepVisual_LayeredItem theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfLayeredItem__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_LayeredItem.getCPtr(theValue)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Creates the same inclusive range with default-valued slots and no initial value.
            /// </summary>
            public StepVisual_HArray1OfLayeredItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfLayeredItem__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds the native array from theOther. The result owns its own native object.
            /// </summary>
            public StepVisual_HArray1OfLayeredItem(OCC.StepVisual.StepVisual_Array1OfLayeredItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfLayeredItem__SWIG_2(OCC.StepVisual.StepVisual_Array1OfLayeredItem.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the wrapped plain array for reading. The wrapper does not own memory and is
            /// given this array as its parent, so disposing it releases nothing of this object.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfLayeredItem Array1()
            {
                OCC.StepVisual.StepVisual_Array1OfLayeredItem ret = new OCC.StepVisual.StepVisual_Array1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Array1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Uses the native mutable accessor, so changes made through the result reach this
            /// array's storage.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfLayeredItem ChangeArray1()
            {
                OCC.StepVisual.StepVisual_Array1OfLayeredItem ret = new OCC.StepVisual.StepVisual_Array1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_ChangeArray1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the element count computed natively. For bounds 1..1 it is one.
            /// </summary>
            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the inclusive lower index bound.
            /// </summary>
            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns the inclusive upper index bound. Indices from Lower() to Upper() address
            /// elements.
            /// </summary>
            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads slot theIndex, numbered from Lower(), as a non-owning wrapper tied to this
            /// array.
            /// </summary>
            public OCC.StepVisual.StepVisual_LayeredItem Value(int theIndex)
            {
                OCC.StepVisual.StepVisual_LayeredItem ret = new OCC.StepVisual.StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_Value(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns slot theIndex through the mutable accessor, so the stored element can be
            /// changed in place.
            /// </summary>
            public OCC.StepVisual.StepVisual_LayeredItem ChangeValue(int theIndex)
            {
                OCC.StepVisual.StepVisual_LayeredItem ret = new OCC.StepVisual.StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_ChangeValue(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes theItem's native pointer to the native setter for slot theIndex. Native
            /// errors reach the caller through the pending-exception check.
            /// </summary>
            public void SetValue(int theIndex, OCC.StepVisual.StepVisual_LayeredItem theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_LayeredItem.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Asks native code to cast T to this array type and wraps the pointer as owning. The
            /// modifier static new hides the base-class DownCast.
            /// </summary>
            public static new OCC.StepVisual.StepVisual_HArray1OfLayeredItem DownCast(OCC.Standard.Standard_Transient T)
            {
                OCC.StepVisual.StepVisual_HArray1OfLayeredItem ret = new OCC.StepVisual.StepVisual_HArray1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns an owning wrapper for this class's native type descriptor, hiding the TypeOf
            /// inherited from Standard_Transient.
            /// </summary>
            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfLayeredItem_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
