/*
 * Wraps a native reference-counted record that pairs a work session, a name and a document label
 * with three outcomes: a load status, a transfer success flag and a write status. All state lives
 * on the native side, and the wrapper keeps only the native pointer it inherits. Each setter
 * passes that pointer and its argument to a matching native entry point, and each getter reads the
 * value back through its own entry point. After every native call, a failure recorded during the
 * call is rethrown as a managed exception before control returns.
 */
using System;
using OCC.SWIG;

namespace OCC {
namespace STEPCAFControl {
public class STEPCAFControl_ExternFile : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the raw pointer and ownership flag straight to the base class; the methods below reach
  /// the stored pointer as swigCPtr.
  /// </summary>
  public STEPCAFControl_ExternFile(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so no extra work is done when this hook runs.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    // Only forwards to the base class check and adds nothing of its own.
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and owns it (true); the chained constructor stores the pointer
  /// before the pending-exception check below runs.
  /// </summary>
  public STEPCAFControl_ExternFile() : this(OCCwrapCSharpPINVOKE.new_STEPCAFControl_ExternFile(), true) {
    // A native failure is recorded as pending during the call and rethrown here; the same check
    // follows every native call in this file.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(OCC.XSControl.XSControl_WorkSession WS) {
    // getCPtr maps a null WS to a zero handle, so null reaches the native side as a null pointer
    // instead of failing here.
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetWS(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.XSControl.XSControl_WorkSession GetWS() {
    // Builds a new owning wrapper on every call, so two calls return two distinct managed objects
    // even for the same native session.
    OCC.XSControl.XSControl_WorkSession ret = new OCC.XSControl.XSControl_WorkSession(OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetWS(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLoadStatus(OCC.IFSelect.IFSelect_ReturnStatus stat) {
    // The enum crosses the boundary as its underlying int value.
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetLoadStatus(swigCPtr, (int)stat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.IFSelect.IFSelect_ReturnStatus GetLoadStatus() {
    // The native int is cast back without a range check; C# accepts values outside the named
    // members, so an unexpected 7 becomes an unnamed status 7.
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetLoadStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTransferStatus(bool isok) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetTransferStatus(swigCPtr, isok);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetTransferStatus() {
    bool ret = OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetTransferStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWriteStatus(OCC.IFSelect.IFSelect_ReturnStatus stat) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetWriteStatus(swigCPtr, (int)stat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.IFSelect.IFSelect_ReturnStatus GetWriteStatus() {
    OCC.IFSelect.IFSelect_ReturnStatus ret = (OCC.IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetWriteStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString name) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(name));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString GetName() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetName(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLabel(OCC.TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_SetLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TDF.TDF_Label GetLabel() {
    // Returns a fresh owning wrapper each time, like the other getters here.
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_GetLabel(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.STEPCAFControl.STEPCAFControl_ExternFile DownCast(OCC.Standard.Standard_Transient T) {
    // The result is always a new wrapper and never null, whatever pointer the native cast returns,
    // so a failed cast cannot be detected by comparing the result with null.
    OCC.STEPCAFControl.STEPCAFControl_ExternFile ret = new OCC.STEPCAFControl.STEPCAFControl_ExternFile(OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static: it needs no instance and queries the native type descriptor directly.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.STEPCAFControl_ExternFile_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
} // STEPCAFControl
} // OCC
