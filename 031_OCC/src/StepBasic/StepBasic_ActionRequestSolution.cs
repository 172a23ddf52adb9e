/*
 * Wraps a native action request solution object, which links an action method to a versioned
 * action request. Every method forwards swigCPtr and the native handles of its arguments to a
 * matching P/Invoke entry point. It then checks the SWIG pending-exception flag, so native errors
 * reach the caller as managed exceptions. Init sets both links in one call, while SetMethod and
 * SetRequest each replace only one of them. Method and Request read those links back.
 */
using System;

namespace OCC.StepBasic {
public class StepBasic_ActionRequestSolution : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the native pointer and ownership flag to the base class; the members below reach that
  /// pointer through swigCPtr.
  /// </summary>
  public StepBasic_ActionRequestSolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it. Any native failure is rethrown after
  /// the chained constructor has run.
  /// </summary>
  public StepBasic_ActionRequestSolution() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ActionRequestSolution(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the method and the request together. Calling SetMethod and then SetRequest would leave
  /// the same state through two native calls.
  /// </summary>
  public void Init(StepBasic_ActionMethod aMethod, StepBasic_VersionedActionRequest aRequest) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aMethod), OCC.Standard.Standard_Transient.getCPtr(aRequest));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_ActionMethod Method() {
    // Builds a new managed wrapper marked as owner on every call, so two reads give two distinct
    // wrapper objects.
    StepBasic_ActionMethod ret = new StepBasic_ActionMethod(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_Method(swigCPtr), true);if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMethod(StepBasic_ActionMethod Method) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_SetMethod(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Method));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_VersionedActionRequest Request() {
    // Same wrapping as Method: each call makes a new owning wrapper around the pointer that the
    // native side returns.
    StepBasic_VersionedActionRequest ret = new StepBasic_VersionedActionRequest(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_Request(swigCPtr), true);if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRequest(StepBasic_VersionedActionRequest Request) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_SetRequest(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Request));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StepBasic_ActionRequestSolution DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps whatever pointer the native cast returns with ownership true; the native call alone
    // decides the result when T is of another type.
    StepBasic_ActionRequestSolution ret = new StepBasic_ActionRequestSolution(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestSolution_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
