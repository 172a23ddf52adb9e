/*
 * Lets .NET code build and use a native, heap-held map whose keys and values are both strings.
 * Each call goes through OCCwrapCSharpPINVOKE and is immediately followed by a
 * SWIGPendingException test that rethrows native errors before any value is returned. Constructors
 * and DownCast produce wrappers that own their native object. Map and ChangeMap return the
 * contained TDataStd_DataMapOfStringString wrapped with a false flag and this instance.
 */
namespace OCC.TDataStd {
public class TDataStd_HDataMapOfStringString : OCC.Standard.Standard_Transient {
  /// <summary>
  /// The cMemoryOwn flag is forwarded to Standard_Transient, which holds the pointer.
  /// </summary>
  public TDataStd_HDataMapOfStringString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringString_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bucket count is forwarded without validation, and the exception check runs only after
  /// this(...) has wrapped the new pointer.
  /// </summary>
  public TDataStd_HDataMapOfStringString(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringString__SWIG_0(NbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_HDataMapOfStringString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringString__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther contributes only its getCPtr pointer to the native constructor.
  /// </summary>
  public TDataStd_HDataMapOfStringString(TDataStd_DataMapOfStringString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringString__SWIG_2(TDataStd_DataMapOfStringString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This instance is passed along with the false flag when the inner map is wrapped.
  /// </summary>
  public TDataStd_DataMapOfStringString Map() {
    TDataStd_DataMapOfStringString ret = new TDataStd_DataMapOfStringString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringString_Map(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point from Map, but wraps the result identically.
  /// </summary>
  public TDataStd_DataMapOfStringString ChangeMap() {
    TDataStd_DataMapOfStringString ret = new TDataStd_DataMapOfStringString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringString_ChangeMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No check is made on T here, and whatever pointer the native DownCast returns is wrapped with
  /// ownership true.
  /// </summary>
  public static TDataStd_HDataMapOfStringString DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_HDataMapOfStringString ret = new TDataStd_HDataMapOfStringString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringString_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
