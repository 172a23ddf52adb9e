/*
 * Wraps a native attribute holding an indexed array of doubles with explicit lower and upper
 * bounds, plus a delta flag. Managed callers create or fetch it on a label through the static Set
 * overloads, size it with Init, and read and write elements with Value and SetValue. They can also
 * swap the whole backing array through ChangeArray and Array. Each call forwards to an
 * OCCwrapCSharpPINVOKE entry point and then rethrows any exception the native side left pending,
 * and every returned wrapper owns its native reference.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.TColStd;
using OCC.TDF;

namespace OCC.TDataStd {
  public class TDataStd_RealArray : TDF_Attribute {
    public TDataStd_RealArray(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Bounds are inclusive in OCCT arrays, so lower 1 and upper 5 give Length 5. isDelta is passed
    /// through unchanged, and the wrapper is built before the pending check, so a native error
    /// discards it.
    /// </summary>
    public static TDataStd_RealArray Set(TDF_Label label, int lower, int upper, bool isDelta) {
      TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_0(TDF_Label.getCPtr(label), lower, upper, isDelta), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omits isDelta and calls a separate native entry point, leaving that flag at its native
    /// default.
    /// </summary>
    public static TDataStd_RealArray Set(TDF_Label label, int lower, int upper) {
      TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_1(TDF_Label.getCPtr(label), lower, upper), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// GUID-keyed variant, letting one label carry several real arrays told apart by theGuid.
    /// </summary>
    public static TDataStd_RealArray Set(TDF_Label label, Standard_GUID theGuid, int lower, int upper, bool isDelta) {
      TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_2(TDF_Label.getCPtr(label), Standard_GUID.getCPtr(theGuid), lower, upper, isDelta), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static TDataStd_RealArray Set(TDF_Label label, Standard_GUID theGuid, int lower, int upper) {
      TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_3(TDF_Label.getCPtr(label), Standard_GUID.getCPtr(theGuid), lower, upper), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Re-bounds the held array; with lower 0 and upper 9 the valid indices run 0 through 9, and
    /// Lower, Upper and Length read back 0, 9 and 10.
    /// </summary>
    public void Init(int lower, int upper) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_Init(swigCPtr, lower, upper);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void SetID(Standard_GUID theGuid) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetID__SWIG_0(swigCPtr, Standard_GUID.getCPtr(theGuid));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void SetID() {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetID__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Index is not checked here; any out-of-range error comes from the native call and reaches the
    /// caller through the pending-exception check.
    /// </summary>
    public void SetValue(int Index, double Value) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetValue(swigCPtr, Index, Value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads one element using the same inclusive indexing as SetValue.
    /// </summary>
    public double Value(int Index) {
      double ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Value(swigCPtr, Index);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// newArray crosses as its Standard_Transient pointer because the native array is itself a
    /// handle-managed object. isCheckItems is forwarded unchanged, while the one-argument overload
    /// below uses the native default instead.
    /// </summary>
    public void ChangeArray(TColStd_HArray1OfReal newArray, bool isCheckItems) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_0(swigCPtr, Standard_Transient.getCPtr(newArray), isCheckItems);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ChangeArray(TColStd_HArray1OfReal newArray) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_1(swigCPtr, Standard_Transient.getCPtr(newArray));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new wrapper created with cMemoryOwn true around the native array; each call builds
    /// a separate wrapper.
    /// </summary>
    public TColStd_HArray1OfReal Array() {
      TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCCwrapCSharpPINVOKE.TDataStd_RealArray_Array(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GetDelta() {
      bool ret = OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetDelta(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Paired with GetDelta; both go straight to native state, since the wrapper caches nothing.
    /// </summary>
    public void SetDelta(bool isDelta) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetDelta(swigCPtr, isDelta);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native array attribute not tied to any label. No bounds are passed here, so Init
    /// supplies them before elements are used.
    /// </summary>
    public TDataStd_RealArray() : this(OCCwrapCSharpPINVOKE.new_TDataStd_RealArray(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the depth-less native entry point, so the native default depth applies.
    /// </summary>
    public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.TDataStd_RealArray_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Standard_GUID GetId() {
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetId(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native result is wrapped with ownership true and no managed type test, whatever T
    /// actually is.
    /// </summary>
    public static TDataStd_RealArray DownCast(Standard_Transient T) {
      TDataStd_RealArray ret = new TDataStd_RealArray(OCCwrapCSharpPINVOKE.TDataStd_RealArray_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_RealArray_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
