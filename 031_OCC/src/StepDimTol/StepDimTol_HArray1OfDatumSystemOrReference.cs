/*
 * Wraps a native handle array of StepDimTol_DatumSystemOrReference elements and forwards each call
 * through OCCwrapCSharpPINVOKE, using the native pointer swigCPtr held by the Standard_Transient
 * base. Each constructor and method makes one native call and then checks SWIGPendingException, so
 * an error raised on the native side becomes a managed exception right after that call. Objects
 * that stay inside the array, namely the Array1 and ChangeArray1 views and ChangeValue results,
 * are wrapped without ownership and are handed this. New arrays and the results of Value, DownCast
 * and TypeOf are wrapped as owned.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_HArray1OfDatumSystemOrReference : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn tells the base whether disposing this
        /// wrapper may release the native object, which is why every other constructor here passes
        /// true.
        /// </summary>
        public StepDimTol_HArray1OfDatumSystemOrReference(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override, so this class adds no cleanup of its own on top of the base.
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
        /// Builds a new native array over theLower..theUpper and passes theValue by its native
        /// pointer; the result is owned by this wrapper.
        /// </summary>
        public StepDimTol_HArray1OfDatumSystemOrReference(int theLower, int theUpper, StepDimTol_DatumSystemOrReference theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumSystemOrReference__SWIG_0(theLower, theUpper, StepDimTol_DatumSystemOrReference.getCPtr(theValue)), true) {
// The native layer records an error instead of throwing across the interop boundary, and this
// check rethrows it before a half-built wrapper reaches the caller.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepDimTol_HArray1OfDatumSystemOrReference(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumSystemOrReference__SWIG_1(theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theOther is passed only by its native pointer, so the new array is created on the native
        /// side from that existing Array1.
        /// </summary>
        public StepDimTol_HArray1OfDatumSystemOrReference(StepDimTol_Array1OfDatumSystemOrReference theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumSystemOrReference__SWIG_2(StepDimTol_Array1OfDatumSystemOrReference.getCPtr(theOther)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The view is wrapped with ownership false and is handed this, so disposing the view does
        /// not release the storage that belongs to this array.
        /// </summary>
        public StepDimTol_Array1OfDatumSystemOrReference Array1() {
            StepDimTol_Array1OfDatumSystemOrReference ret = new StepDimTol_Array1OfDatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Array1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the view the same way as Array1, unowned and handed this, but through the native
        /// ChangeArray1 entry point.
        /// </summary>
        public StepDimTol_Array1OfDatumSystemOrReference ChangeArray1() {
            StepDimTol_Array1OfDatumSystemOrReference ret = new StepDimTol_Array1OfDatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_ChangeArray1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Size and Length each query the native side directly; neither one is computed here from
        /// Lower and Upper.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lower and Upper are the native index bounds; the element methods below pass theIndex
        /// through unchanged, with no managed bounds check.
        /// </summary>
        public int Lower() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The element is wrapped as owned and is not handed this, which sets it apart from the
        /// unowned wrapper returned by ChangeValue.
        /// </summary>
        public StepDimTol_DatumSystemOrReference Value(int theIndex) {
            StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_Value(swigCPtr, theIndex), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The element is wrapped unowned and handed this, then returned inside a CRef, the form
        /// this binding uses for access in place.
        /// </summary>
        public StepDimTol_DatumSystemOrReference.CRef ChangeValue(int theIndex) {
            StepDimTol_DatumSystemOrReference ret = new StepDimTol_DatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_ChangeValue(swigCPtr, theIndex), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new StepDimTol_DatumSystemOrReference.CRef(ret);
        }

        /// <summary>
        /// theItem is passed by its native pointer; an error from the native call comes back
        /// through the pending-exception check below.
        /// </summary>
        public void SetValue(int theIndex, StepDimTol_DatumSystemOrReference theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_SetValue(swigCPtr, theIndex, StepDimTol_DatumSystemOrReference.getCPtr(theItem));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps whatever pointer the native DownCast returns for T as an owned array; no type test
        /// happens on the managed side.
        /// </summary>
        public static StepDimTol_HArray1OfDatumSystemOrReference DownCast(OCC.Standard.Standard_Transient T) {
            StepDimTol_HArray1OfDatumSystemOrReference ret = new StepDimTol_HArray1OfDatumSystemOrReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the base TypeOf, so the static type used at the call site decides
        /// which native type descriptor is returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumSystemOrReference_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
