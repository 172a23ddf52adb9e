/*
 * Wraps a native TDF_Reference attribute: Set ties it to a label and Get reads that label back,
 * and static members give the type name, GUID, type descriptor and a down-cast. Every call goes
 * through the handle inherited from TDF_Attribute and rethrows any pending native exception. Each
 * result comes back as a new owning wrapper.
 */
namespace OCC {
namespace TDF {
using System;

public class TDF_Reference : OCC.TDF.TDF_Attribute {
  public TDF_Reference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty because this class holds no state of its own to release.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public static OCC.TDF.TDF_Reference Set(OCC.TDF.TDF_Label I, OCC.TDF.TDF_Label Origin) {
    TDF_Reference ret = new TDF_Reference(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(I), OCC.TDF.TDF_Label.getCPtr(Origin)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this attribute's target label through its own handle.
  /// </summary>
  public void Set(OCC.TDF.TDF_Label Origin) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Set__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(Origin));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning label wrapper whose lifetime is separate from this attribute's.
  /// </summary>
  public OCC.TDF.TDF_Label Get() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_Get(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Reference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Reference(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is passed through unchanged. The shorter overload omits it and leaves the native side
  /// to decide.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetId and TypeOf each return a new owning wrapper on every call.
  /// </summary>
  public static OCC.Standard.Standard_GUID GetId() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base DownCast so that the result is typed as TDF_Reference. The returned wrapper
  /// owns its native handle.
  /// </summary>
  public new static OCC.TDF.TDF_Reference DownCast(OCC.Standard.Standard_Transient T) {
    TDF_Reference ret = new TDF_Reference(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
