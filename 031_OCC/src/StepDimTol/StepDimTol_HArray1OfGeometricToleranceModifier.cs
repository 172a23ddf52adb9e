/*
 * Wraps a native handle array whose elements are StepDimTol_GeometricToleranceModifier enum
 * values, forwarding each call through OCCwrapCSharpPINVOKE with the native pointer swigCPtr.
 * Unlike the object-element arrays, elements cross the interop boundary as plain ints: they are
 * cast to int on the way in and cast back to the enum on the way out. Each call is followed by a
 * SWIGPendingException check, so a native error becomes a managed exception at once. Array views
 * are unowned and handed this, while new arrays, DownCast and TypeOf results are owned.
 */
namespace OCC.StepDimTol {
    public class StepDimTol_HArray1OfGeometricToleranceModifier : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper may
        /// release it, and the constructors below pass true.
        /// </summary>
        public StepDimTol_HArray1OfGeometricToleranceModifier(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override, so no extra cleanup happens in this class.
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
        /// theValue is cast to int for the native call; C# allows any int in an enum, so a value
        /// the enum does not name passes through unchecked.
        /// </summary>
        public StepDimTol_HArray1OfGeometricToleranceModifier(int theLower, int theUpper, StepDimTol_GeometricToleranceModifier theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfGeometricToleranceModifier__SWIG_0(theLower, theUpper, (int)theValue), true) {
// Rethrows an error the native constructor recorded, so no wrapper is returned for a failed build.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public StepDimTol_HArray1OfGeometricToleranceModifier(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfGeometricToleranceModifier__SWIG_1(theLower, theUpper), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theOther is passed by its native pointer and the new array is made on the native side
        /// from it.
        /// </summary>
        public StepDimTol_HArray1OfGeometricToleranceModifier(StepDimTol_Array1OfGeometricToleranceModifier theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfGeometricToleranceModifier__SWIG_2(StepDimTol_Array1OfGeometricToleranceModifier.getCPtr(theOther)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The view is wrapped with ownership false and handed this, so disposing it leaves this
        /// array's storage alone.
        /// </summary>
        public StepDimTol_Array1OfGeometricToleranceModifier Array1() {
            StepDimTol_Array1OfGeometricToleranceModifier ret = new StepDimTol_Array1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Array1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same wrapping as Array1, through the native ChangeArray1 entry point.
        /// </summary>
        public StepDimTol_Array1OfGeometricToleranceModifier ChangeArray1() {
            StepDimTol_Array1OfGeometricToleranceModifier ret = new StepDimTol_Array1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_ChangeArray1(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Size and Length are each read from the native side rather than derived from Lower and
        /// Upper here.
        /// </summary>
        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Size(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Length() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Length(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Native index bounds; theIndex in the element methods below is passed through unchanged
        /// with no managed bounds check.
        /// </summary>
        public int Lower() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Lower(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Upper(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public StepDimTol_GeometricToleranceModifier Value(int theIndex) {
            // The native int is cast straight to the enum; that cast never fails in C#, so an
            // unnamed value comes back as it is.
            StepDimTol_GeometricToleranceModifier ret = (StepDimTol_GeometricToleranceModifier)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_Value(swigCPtr, theIndex);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// An enum element has no wrapper class, so its location comes back as an opaque SWIG
        /// pointer type, wrapped with ownership false and, unlike the array views, without this.
        /// </summary>
        public OCC.SWIG.SWIGTYPE_p_StepDimTol_GeometricToleranceModifier ChangeValue(int theIndex) {
            OCC.SWIG.SWIGTYPE_p_StepDimTol_GeometricToleranceModifier ret = new OCC.SWIG.SWIGTYPE_p_StepDimTol_GeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_ChangeValue(swigCPtr, theIndex), false);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// theItem travels as its int value, the same conversion the constructor uses for theValue.
        /// </summary>
        public void SetValue(int theIndex, StepDimTol_GeometricToleranceModifier theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_SetValue(swigCPtr, theIndex, (int)theItem);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps whatever pointer the native DownCast returns for T as an owned array; no type test
        /// happens in managed code.
        /// </summary>
        public static StepDimTol_HArray1OfGeometricToleranceModifier DownCast(OCC.Standard.Standard_Transient T) {
            StepDimTol_HArray1OfGeometricToleranceModifier ret = new StepDimTol_HArray1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The new modifier hides the base TypeOf, so the call site's static type picks the native
        /// type descriptor returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfGeometricToleranceModifier_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
