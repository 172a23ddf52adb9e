/*
 * Wraps a native approval assignment that holds one StepBasic_Approval, the approval it assigns.
 * Init and SetAssignedApproval both store that approval through its native pointer, and
 * AssignedApproval reads it back as a new owning wrapper. Every native call is followed by a
 * SWIGPendingException check that rethrows native errors in C#. The parameterless constructor
 * creates the native object that the other members then work on.
 */
namespace OCC.StepBasic
{
  using System;

  public class StepBasic_ApprovalAssignment : OCC.Standard.Standard_Transient {
    public StepBasic_ApprovalAssignment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance()  {checkTransientInheritance();}

    /// <summary>
    /// Takes only the single field this type holds; this method and SetAssignedApproval go to
    /// separate native entry points.
    /// </summary>
    public void Init(StepBasic_Approval aAssignedApproval) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignedApproval));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetAssignedApproval(StepBasic_Approval aAssignedApproval) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_SetAssignedApproval(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssignedApproval));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_Approval AssignedApproval() {
      // The wrapper is new on every call and claims ownership of the returned pointer.
      StepBasic_Approval ret = new StepBasic_Approval(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_AssignedApproval(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static StepBasic_ApprovalAssignment DownCast(OCC.Standard.Standard_Transient T) {
      StepBasic_ApprovalAssignment ret = new StepBasic_ApprovalAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalAssignment_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared after the static members, but it follows the same sequence as the other
    /// constructors: native creation, then the pending-exception check.
    /// </summary>
    public StepBasic_ApprovalAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalAssignment(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

}
}
