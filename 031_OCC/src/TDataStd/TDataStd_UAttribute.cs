/*
 * Passes a label and a GUID to native code and wraps the returned attribute, and forwards its
 * other methods to native functions in the same order as the tree node class: call native code,
 * rethrow any pending SWIG exception, then return. The type keeps no C# state, so all data lives
 * in the native object.
 */
using System;
using OCC.TDF;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TDataStd {
public class TDataStd_UAttribute : TDF_Attribute {
  /// <summary>
  /// Every factory in this class passes true, so the returned wrapper is responsible for releasing
  /// its pointer.
  /// </summary>
  public TDataStd_UAttribute(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused(){ }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// LocalID's pointer is forwarded with the label's; a new owning wrapper is built on every call,
  /// even when native code returns an existing attribute.
  /// </summary>
  static public TDataStd_UAttribute Set(TDF_Label label, Standard_GUID LocalID) {
    TDataStd_UAttribute ret = new TDataStd_UAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Set(TDF_Label.getCPtr(label), Standard_GUID.getCPtr(LocalID)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs after the native object is already wrapped, so a failure
  /// throws before the caller gets the instance.
  /// </summary>
  public TDataStd_UAttribute() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_UAttribute(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  static public string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the result is never null, so a failed cast cannot be detected by a
  /// null test.
  /// </summary>
  static new public TDataStd_UAttribute DownCast(Standard_Transient T) {
    TDataStd_UAttribute ret = new TDataStd_UAttribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_UAttribute_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
