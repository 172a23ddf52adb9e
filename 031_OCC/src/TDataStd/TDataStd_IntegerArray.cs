/*
 * Exposes a native integer-array attribute to C# by forwarding every call to its own entry point
 * on OCCwrapCSharpPINVOKE, passing either this object's swigCPtr or the static arguments. Each
 * method makes the native call, then checks SWIGPendingException.Pending and rethrows whatever the
 * native side recorded, so an error surfaces right after the call that caused it. Every native
 * pointer that comes back is wrapped in a new managed object built with cMemoryOwn set to true.
 */
namespace OCC.TDataStd {
    using System;
    
public class TDataStd_IntegerArray : OCC.TDF.TDF_Attribute {
    /// <summary>
    /// Wraps a native pointer that already exists; the static Set overloads, DownCast and the
    /// default constructor all create instances through this constructor.
    /// </summary>
    public TDataStd_IntegerArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {checkTransientInheritance();}

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_get_type_name();
    // Native errors do not cross the interop boundary as exceptions but are stored as pending;
    // this check rethrows the stored error before the result is returned, so a failed call never
    // hands back a value as if it had succeeded.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four Set overloads calls its own numbered native entry point. The two without
  /// isDelta, such as Set(label, 1, 10) reaching TDataStd_IntegerArray_Set__SWIG_1, leave the flag
  /// out of the native call entirely. The two that take theGuid pass its native pointer ahead of
  /// the bounds.
  /// </summary>
  public static TDataStd_IntegerArray Set(OCC.TDF.TDF_Label label, int lower, int upper, bool isDelta) {
    // Every call creates a new managed wrapper, so two calls on the same label give distinct C#
    // objects even when they refer to the same native attribute.
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_IntegerArray Set(OCC.TDF.TDF_Label label, int lower, int upper) {
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), lower, upper), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_IntegerArray Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID theGuid, int lower, int upper, bool isDelta) {
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_2(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(theGuid), lower, upper, isDelta), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_IntegerArray Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID theGuid, int lower, int upper) {
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_3(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(theGuid), lower, upper), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the attribute already bound to swigCPtr; lower and upper go to native code with no
  /// check in C#.
  /// </summary>
  public void Init(int lower, int upper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Init(swigCPtr, lower, upper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index and Value are passed through without any range check in C#; a bad index shows up only
  /// through the pending-exception check, if native code records one.
  /// </summary>
  public void SetValue(int Index, int Value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetValue(swigCPtr, Index, Value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the TDF_Attribute virtual, so a call made through a base-class reference still
  /// reaches this type's native SetID entry point; the overload without a GUID below works the same
  /// way.
  /// </summary>
  public override void SetID(OCC.Standard.Standard_GUID theGuid) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetID__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theGuid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetID() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetID__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value, Lower, Upper and Length return plain ints copied at call time, so a value read earlier
  /// does not follow later Init, SetValue or ChangeArray calls.
  /// </summary>
  public int Value(int Index) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Value(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the contents with a whole TColStd_HArray1OfInteger, passed by its Standard_Transient
  /// pointer; the overload below leaves isCheckItems out of the native call.
  /// </summary>
  public void ChangeArray(OCC.TColStd.TColStd_HArray1OfInteger newArray, bool isCheckItems) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_ChangeArray__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(newArray), isCheckItems);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeArray(OCC.TColStd.TColStd_HArray1OfInteger newArray) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_ChangeArray__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(newArray));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper around the returned native array pointer, with cMemoryOwn set
  /// to true.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfInteger Array() {
    OCC.TColStd.TColStd_HArray1OfInteger ret = new OCC.TColStd.TColStd_HArray1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Array(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the same isDelta flag that SetDelta and the isDelta Set overloads supply.
  /// </summary>
  public bool GetDelta() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_GetDelta(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDelta(bool isDelta) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetDelta(swigCPtr, isDelta);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chains to the pointer constructor first, so the pending check runs only after the native
  /// constructor has returned and its pointer has reached the base class.
  /// </summary>
  public TDataStd_IntegerArray() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_IntegerArray(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is forwarded as given; the overload without it uses a separate native entry point.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OCC.Standard.Standard_GUID GetId() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer returned by the native cast is wrapped without being inspected in C#.
  /// </summary>
  public static TDataStd_IntegerArray DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
