/*
 * Wraps a native handle-managed one-dimensional array of StepBasic_DerivedUnitElement items with
 * index bounds chosen by the caller. Three constructors build it from bounds with a fill value,
 * from bounds alone, or from an existing StepBasic_Array1OfDerivedUnitElement. Element access
 * takes indices in the array's own range, Lower() through Upper(). Array1 and ChangeArray1 expose
 * the underlying array as non-owning views, while the element getters return owning wrappers.
 * Every native call is followed by a pending-error check that rethrows.
 */
namespace OCC.StepBasic
{
    using System;
    using OCC.Standard;

    public class StepBasic_HArray1OfDerivedUnitElement : Standard_Transient
    {
        public StepBasic_HArray1OfDerivedUnitElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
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
        /// Creates the array with the given bounds and passes theValue as the fill value. The value
        /// is passed as a Standard_Transient pointer, which the compiler accepts because the
        /// element type is a Standard_Transient.
        /// </summary>
        public StepBasic_HArray1OfDerivedUnitElement(int theLower, int theUpper, StepBasic_DerivedUnitElement theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfDerivedUnitElement__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Creates the array with the given bounds only, without passing any fill value to the
        /// native side.
        /// </summary>
        public StepBasic_HArray1OfDerivedUnitElement(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfDerivedUnitElement__SWIG_1(theLower, theUpper), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Builds the handle array from an existing StepBasic_Array1OfDerivedUnitElement by passing
        /// theOther's native pointer to the native constructor.
        /// </summary>
        public StepBasic_HArray1OfDerivedUnitElement(StepBasic_Array1OfDerivedUnitElement theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_HArray1OfDerivedUnitElement__SWIG_2(StepBasic_Array1OfDerivedUnitElement.getCPtr(theOther)), true)
        {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public StepBasic_Array1OfDerivedUnitElement Array1()
        {
            // The view is created with ownership false, so disposing it does not release the
            // array's native storage. This handle object is passed as the third argument so the
            // view can keep its owner referenced.
            StepBasic_Array1OfDerivedUnitElement ret = new StepBasic_Array1OfDerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Array1(swigCPtr), false, (object)this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public StepBasic_Array1OfDerivedUnitElement ChangeArray1()
        {
            // Built the same way as Array1, with no ownership and a reference to this object, but
            // obtained through the native ChangeArray1 accessor.
            StepBasic_Array1OfDerivedUnitElement ret = new StepBasic_Array1OfDerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_ChangeArray1(swigCPtr), false, (object)this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public int Size()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Reads the element count from the native side, as Size does, through a separate native
        /// entry point.
        /// </summary>
        public int Length()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Length(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        /// <summary>
        /// Lower and Upper return the inclusive index bounds given at construction; Value,
        /// ChangeValue and SetValue take indices in this range.
        /// </summary>
        public int Lower()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Lower(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public int Upper()
        {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Upper(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public StepBasic_DerivedUnitElement Value(int theIndex)
        {
            // Wraps the native element at theIndex in a new owning wrapper; ChangeValue below does
            // the same through a different native accessor.
            StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_Value(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public StepBasic_DerivedUnitElement ChangeValue(int theIndex)
        {
            StepBasic_DerivedUnitElement ret = new StepBasic_DerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_ChangeValue(swigCPtr, theIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public void SetValue(int theIndex, StepBasic_DerivedUnitElement theItem)
        {
            // Stores theItem at theIndex by passing its native pointer, as a Standard_Transient,
            // to the native setter.
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public new static StepBasic_HArray1OfDerivedUnitElement DownCast(Standard_Transient T)
        {
            StepBasic_HArray1OfDerivedUnitElement ret = new StepBasic_HArray1OfDerivedUnitElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_DownCast(Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

        public new static Standard_Type TypeOf()
        {
            Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_HArray1OfDerivedUnitElement_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
            {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }

    }
}
