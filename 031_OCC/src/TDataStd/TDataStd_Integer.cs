/*
 * Wraps a native TDF_Attribute that carries one integer. It lets .NET code attach the attribute to
 * a label, read or change the value, set its GUID, and dump it as JSON. The static Set overloads
 * pass label pointers and values to native code and return wrappers owning the result. Get and the
 * instance Set then act on that same native object through swigCPtr. Every call is followed by a
 * SWIGPendingException check that rethrows native errors, and the static GetId, TypeOf, and
 * get_type_name hide their TDF_Attribute counterparts with new.
 */
namespace OCC.TDataStd {
public class TDataStd_Integer : OCC.TDF.TDF_Attribute {
  public TDataStd_Integer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Marked new, so that this static method hides an inherited Set on calls through
  /// TDataStd_Integer. The label is passed as its getCPtr pointer, and the returned wrapper owns
  /// its handle.
  /// </summary>
  public static new TDataStd_Integer Set(OCC.TDF.TDF_Label label, int value) {
    TDataStd_Integer ret = new TDataStd_Integer(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label), value), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from the overload above only by also passing the native pointer of guid.
  /// </summary>
  public static TDataStd_Integer Set(OCC.TDF.TDF_Label label, OCC.Standard.Standard_GUID guid, int value) {
    TDataStd_Integer ret = new TDataStd_Integer(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_Set__SWIG_1(OCC.TDF.TDF_Label.getCPtr(label), OCC.Standard.Standard_GUID.getCPtr(guid), value), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes V into the native object that this wrapper points to. Nothing is returned, so a failure
  /// shows up only through the pending-exception throw.
  /// </summary>
  public void Set(int V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_Set__SWIG_2(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides TDF_Attribute.SetID and passes guid as its native pointer.
  /// </summary>
  public override void SetID(OCC.Standard.Standard_GUID guid) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_SetID__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(guid));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point with no GUID at all, rather than forwarding to the overload
  /// above.
  /// </summary>
  public override void SetID() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_SetID__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value from native code on every call, because this wrapper keeps no copy of its own.
  /// </summary>
  public int Get() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_Get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from native code, and is returned only if no native exception is
  /// pending.
  /// </summary>
  public bool IsCaptured() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_IsCaptured(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native attribute without a label or value argument, and the wrapper owns it.
  /// </summary>
  public TDataStd_Integer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Integer(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is passed through unchanged, and the stream reaches native code only as its getCPtr
  /// pointer.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point instead of calling the two-argument overload with a default
  /// depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the inherited get_type_name, so calls through TDataStd_Integer reach this class's native
  /// entry point.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned GUID wrapper owns its native object, and new hides the TDF_Attribute version.
  /// </summary>
  public static new OCC.Standard.Standard_GUID GetId() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership true is passed regardless of T, and the native DownCast decides which pointer is
  /// returned.
  /// </summary>
  public static TDataStd_Integer DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_Integer ret = new TDataStd_Integer(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf and wraps the native type descriptor with ownership true.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Integer_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
