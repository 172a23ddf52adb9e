/*
 * Wraps a native, heap-held map from strings to arrays of reals so that .NET code can create one,
 * reach its inner map, and recover it from a generic transient handle. Each member makes one call
 * through OCCwrapCSharpPINVOKE and then checks SWIGPendingException, rethrowing any recorded
 * native error before a result is used. Wrappers made by the constructors and by DownCast are
 * created with ownership true. The map objects returned by Map and ChangeMap are built with a
 * false flag and this instance.
 */
namespace OCC.TDataStd {
public class TDataStd_HDataMapOfStringHArray1OfReal : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn is handed unchanged to Standard_Transient.
  /// </summary>
  public TDataStd_HDataMapOfStringHArray1OfReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfReal_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A constructor initializer always runs before the body, so the pending-exception check happens
  /// only after this(...) has already wrapped the returned pointer with ownership.
  /// </summary>
  public TDataStd_HDataMapOfStringHArray1OfReal(int NbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_0(NbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_HDataMapOfStringHArray1OfReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther reaches native code only as the pointer from its getCPtr.
  /// </summary>
  public TDataStd_HDataMapOfStringHArray1OfReal(TDataStd_DataMapOfStringHArray1OfReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_HDataMapOfStringHArray1OfReal__SWIG_2(TDataStd_DataMapOfStringHArray1OfReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned map wrapper gets a false flag plus this instance, unlike the constructors, which
  /// pass true.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal Map() {
    TDataStd_DataMapOfStringHArray1OfReal ret = new TDataStd_DataMapOfStringHArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfReal_Map(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from Map only in which native entry point it calls, and its result is wrapped the same
  /// way.
  /// </summary>
  public TDataStd_DataMapOfStringHArray1OfReal ChangeMap() {
    TDataStd_DataMapOfStringHArray1OfReal ret = new TDataStd_DataMapOfStringHArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfReal_ChangeMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership true is passed whatever T is, and the native DownCast entry point alone decides
  /// which pointer comes back.
  /// </summary>
  public static TDataStd_HDataMapOfStringHArray1OfReal DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_HDataMapOfStringHArray1OfReal ret = new TDataStd_HDataMapOfStringHArray1OfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfReal_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_HDataMapOfStringHArray1OfReal_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
