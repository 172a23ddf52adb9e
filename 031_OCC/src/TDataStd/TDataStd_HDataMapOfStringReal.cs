/*
 * Exposes a native, heap-held map from strings to reals to .NET code. Every member forwards to a
 * single OCCwrapCSharpPINVOKE entry point and afterwards tests SWIGPendingException.Pending,
 * throwing the retrieved exception so native failures surface as .NET exceptions. The three
 * constructors and DownCast wrap their pointers with ownership true. Map and ChangeMap instead
 * return TDataStd_DataMapOfStringReal objects created with a false flag and a reference to this
 * wrapper.
 */
namespace OCC.TDataStd {
public class TDataStd_HDataMapOfStringReal : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Both arguments go straight to the base, which receives the ownership decision.
  /// </summary>
  public TDataStd_HDataMapOfStringReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringReal_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NbBuckets is passed unchecked to native code, so a zero or negative count is left to the
  /// native side to handle.
  /// </summary>
  public TDataStd_HDataMapOfStringReal(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringReal__SWIG_0(NbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_HDataMapOfStringReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringReal__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theOther is passed on.
  /// </summary>
  public TDataStd_HDataMapOfStringReal(TDataStd_DataMapOfStringReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringReal__SWIG_2(TDataStd_DataMapOfStringReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The inner map is wrapped with false and this instance, so this object is handed to the view it
  /// returns.
  /// </summary>
  public TDataStd_DataMapOfStringReal Map() {
    TDataStd_DataMapOfStringReal ret = new TDataStd_DataMapOfStringReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringReal_Map(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Map, through the ChangeMap native entry point.
  /// </summary>
  public TDataStd_DataMapOfStringReal ChangeMap() {
    TDataStd_DataMapOfStringReal ret = new TDataStd_DataMapOfStringReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringReal_ChangeMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer from the native DownCast is always wrapped with ownership true.
  /// </summary>
  public static TDataStd_HDataMapOfStringReal DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_HDataMapOfStringReal ret = new TDataStd_HDataMapOfStringReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringReal_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringReal_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
