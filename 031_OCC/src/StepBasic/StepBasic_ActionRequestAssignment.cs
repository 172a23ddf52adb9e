/*
 * Wraps a native action request assignment object: each method passes the handle in swigCPtr, plus
 * the native handles of any arguments, to a matching P/Invoke entry point. It then checks the SWIG
 * pending-exception flag and rethrows any native error before returning. Init and
 * SetAssignedActionRequest both store the same versioned action request.
 */
using System;

namespace OCC.StepBasic {
public class StepBasic_ActionRequestAssignment : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the native pointer and ownership flag to the base class; the members below reach that
  /// pointer through swigCPtr.
  /// </summary>
  public StepBasic_ActionRequestAssignment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and marks it as owned (true). The pending-exception check runs
  /// after the chained constructor, so a native failure surfaces here as a managed exception.
  /// </summary>
  public StepBasic_ActionRequestAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ActionRequestAssignment(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepBasic_VersionedActionRequest aAssignedActionRequest) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignedActionRequest));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_VersionedActionRequest AssignedActionRequest() {
    // Every call builds a new managed wrapper marked as owner, even when the same native request
    // is read twice.
    StepBasic_VersionedActionRequest ret = new StepBasic_VersionedActionRequest(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_AssignedActionRequest(swigCPtr), true);if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAssignedActionRequest(StepBasic_VersionedActionRequest AssignedActionRequest) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_SetAssignedActionRequest(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(AssignedActionRequest));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership true whatever T is; the native call alone decides what
  /// pointer comes back.
  /// </summary>
  public static StepBasic_ActionRequestAssignment DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_ActionRequestAssignment ret = new StepBasic_ActionRequestAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionRequestAssignment_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
