/*
 * Wraps a native, handle-managed one-dimensional array of draughting callout elements so .NET code
 * can use it. Every member forwards to an entry point in OCCwrapCSharpPINVOKE, passing swigCPtr as
 * the native object. After each call it checks for an exception the native side left pending and
 * rethrows it before the result is used. Constructors and the static DownCast and TypeOf create
 * wrappers that own their native object. Array1, ChangeArray1, Value and ChangeValue return
 * non-owning wrappers that receive this array as an argument. Indices follow the Lower()..Upper()
 * bounds chosen at construction and do not start at zero.
 */
namespace OCC
{
    namespace StepVisual
    {
        public class StepVisual_HArray1OfDraughtingCalloutElement : OCC.Standard.Standard_Transient
        {
            /// <summary>
            /// Adopts an existing native pointer. With cMemoryOwn true, this wrapper is responsible
            /// for releasing the native object. With false, release stays with whoever created it.
            /// The other constructors chain here and pass true.
            /// </summary>
            public StepVisual_HArray1OfDraughtingCalloutElement(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            { }

            /// <summary>
            /// Left empty because the class declares no managed fields of its own, so only the base
            /// class has anything to release.
            /// </summary>
            protected override void disposeUnused()
            {

            }

            /// <summary>
            /// Runs the base-class check of the Standard_Transient inheritance chain for this
            /// wrapper.
            /// </summary>
            private void ensureTransientInheritance()
            {
                checkTransientInheritance();

            }


            /// <summary>
            /// Creates the native array with inclusive bounds theLower..theUpper and sets every
            /// slot to theValue. For example, bounds 1 and 3 give three slots that all hold that
            /// element. The pending-exception check runs after the chained constructor, so the
            /// wrapper already owns the native pointer when it throws.
            /// </summary>
            public StepVisual_HArray1OfDraughtingCalloutElement(int theLower, int theUpper, OCC.StepVisual.StepVisual_DraughtingCalloutElement theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDraughtingCalloutElement__SWIG_0(theLower, theUpper, OCC.StepVisual.StepVisual_DraughtingCalloutElement.getCPtr(theValue)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Uses the same bounds rule but takes no initial value, so the slots start with the
            /// native element type's default.
            /// </summary>
            public StepVisual_HArray1OfDraughtingCalloutElement(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDraughtingCalloutElement__SWIG_1(theLower, theUpper), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds the native array from theOther. The new wrapper owns its own native object.
            /// </summary>
            public StepVisual_HArray1OfDraughtingCalloutElement(OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDraughtingCalloutElement__SWIG_2(OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement.getCPtr(theOther)), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns the underlying plain array for reading. The wrapper is created with
            /// ownership false and with this array as its parent argument, so disposing it does not
            /// release storage that belongs to this object.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement Array1()
            {
                OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Array1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Works like Array1 but goes through the native mutable accessor, so changes made
            /// through the returned wrapper apply to this array's storage.
            /// </summary>
            public OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement ChangeArray1()
            {
                OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_Array1OfDraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_ChangeArray1(swigCPtr), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Size and Length call separate native entry points. For bounds 1..3, the native array
            /// reports a count of three.
            /// </summary>
            public int Size()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Size(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Length()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Lower and Upper return the inclusive bounds fixed at construction. Valid indices for
            /// Value, ChangeValue and SetValue run from Lower() to Upper().
            /// </summary>
            public int Lower()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Lower(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Upper()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Upper(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Reads the element at theIndex as a non-owning wrapper tied to this array. The index
            /// uses the array's own numbering, so with bounds 1..3 the first element is Value(1).
            /// </summary>
            public OCC.StepVisual.StepVisual_DraughtingCalloutElement Value(int theIndex)
            {
                OCC.StepVisual.StepVisual_DraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_DraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_Value(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Works like Value but uses the native mutable accessor, giving a handle for changing
            /// the stored element in place.
            /// </summary>
            public OCC.StepVisual.StepVisual_DraughtingCalloutElement ChangeValue(int theIndex)
            {
                OCC.StepVisual.StepVisual_DraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_DraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_ChangeValue(swigCPtr, theIndex), false, this);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Passes the native pointer of theItem to the native setter for slot theIndex. Any
            /// native error comes back through the pending-exception check.
            /// </summary>
            public void SetValue(int theIndex, OCC.StepVisual.StepVisual_DraughtingCalloutElement theItem)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_DraughtingCalloutElement.getCPtr(theItem));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Asks the native side to cast T to this array type and wraps the returned pointer
            /// with ownership. The modifier static new hides the base-class DownCast, so callers
            /// get this type back.
            /// </summary>
            public static new OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement DownCast(OCC.Standard.Standard_Transient T)
            {
                OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement ret = new OCC.StepVisual.StepVisual_HArray1OfDraughtingCalloutElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns an owning wrapper for the native type descriptor of this class. It hides the
            /// TypeOf inherited from Standard_Transient.
            /// </summary>
            public static new OCC.Standard.Standard_Type TypeOf()
            {
                OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDraughtingCalloutElement_TypeOf(), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

        }

    }
}
