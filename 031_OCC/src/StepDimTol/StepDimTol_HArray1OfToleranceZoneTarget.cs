/*
 * Wraps a native handle array of StepDimTol_ToleranceZoneTarget elements and forwards each call
 * through OCCwrapCSharpPINVOKE with the native pointer swigCPtr. Each native call is followed by a
 * SWIGPendingException check that turns a native error into a managed exception right away.
 * Element and array-view results are wrapped with ownership false and handed this, and here that
 * includes Value as well as ChangeValue, so both refer into the array. New arrays and DownCast and
 * TypeOf results are the owned wrappers.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_HArray1OfToleranceZoneTarget : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper may
        /// release it, and the constructors below pass true.
        /// </summary>
        public StepDimTol_HArray1OfToleranceZoneTarget(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override, so this class adds no cleanup of its own.
        /// </summary>
        protected override void disposeUnused() {
        }

        /// <summary>
        /// Private forwarder to the inherited checkTransientInheritance check.
        /// </summary>
        void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Creates a native array over theLower..theUpper and passes theValue by its native
        /// pointer; the new array is owned by this wrapper.
        /// </summary>
        public StepDimTol_HArray1OfToleranceZoneTarget(int theLower, int theUpper, StepDimTol_ToleranceZoneTarget theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfToleranceZoneTarget__SWIG_0(theLower, theUpper, StepDimTol_ToleranceZoneTarget.getCPtr(theValue)), true) {
// Rethrows an error recorded by the native constructor, before the caller receives a wrapper.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepDimTol_HArray1OfToleranceZoneTarget(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfToleranceZoneTarget__SWIG_1(theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theOther goes over by its native pointer, so the new array is built natively from that
        /// existing Array1.
        /// </summary>
        public StepDimTol_HArray1OfToleranceZoneTarget(StepDimTol_Array1OfToleranceZoneTarget theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfToleranceZoneTarget__SWIG_2(StepDimTol_Array1OfToleranceZoneTarget.getCPtr(theOther)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The view is unowned and handed this, so disposing it does not free this array's storage.
        /// </summary>
        public StepDimTol_Array1OfToleranceZoneTarget Array1() {
            StepDimTol_Array1OfToleranceZoneTarget ret = new StepDimTol_Array1OfToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Array1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrapping as Array1, through the native ChangeArray1 entry point.
        /// </summary>
        public StepDimTol_Array1OfToleranceZoneTarget ChangeArray1() {
            StepDimTol_Array1OfToleranceZoneTarget ret = new StepDimTol_Array1OfToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_ChangeArray1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Size and Length each query native code rather than being computed from the bounds here.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native index bounds; the element methods pass theIndex through unchanged with no managed
        /// bounds check.
        /// </summary>
        public int Lower() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the Value of the datum-system array, this result is unowned and handed this, so
        /// it is wrapped the same way as ChangeValue.
        /// </summary>
        public StepDimTol_ToleranceZoneTarget Value(int theIndex) {
            StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_Value(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wrapped exactly as Value is, unowned and handed this, but reached through the native
        /// ChangeValue entry point.
        /// </summary>
        public StepDimTol_ToleranceZoneTarget ChangeValue(int theIndex) {
            StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_ChangeValue(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theItem is passed by its native pointer; a native error is rethrown by the check below.
        /// </summary>
        public void SetValue(int theIndex, StepDimTol_ToleranceZoneTarget theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_SetValue(swigCPtr, theIndex, StepDimTol_ToleranceZoneTarget.getCPtr(theItem));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps whatever pointer the native DownCast returns for T as an owned array, with no
        /// managed type test.
        /// </summary>
        public static StepDimTol_HArray1OfToleranceZoneTarget DownCast(OCC.Standard.Standard_Transient T) {
            StepDimTol_HArray1OfToleranceZoneTarget ret = new StepDimTol_HArray1OfToleranceZoneTarget(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the base TypeOf, so the static type at the call site picks the
        /// descriptor returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfToleranceZoneTarget_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
