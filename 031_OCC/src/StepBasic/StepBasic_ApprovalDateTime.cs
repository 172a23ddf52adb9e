/*
 * Wraps a native record that links a date-time selection to the approval it dates. Init stores
 * both links at once, SetDateTime and SetDatedApproval each replace one of them, and DateTime and
 * DatedApproval return new owning wrappers around the stored values. Each call goes through
 * OCCwrapCSharpPINVOKE with swigCPtr and is followed by a rethrow of any pending native exception.
 */
namespace OCC.StepBasic
{
  using System;

  public class StepBasic_ApprovalDateTime : OCC.Standard.Standard_Transient {
    public StepBasic_ApprovalDateTime(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance()  {checkTransientInheritance();}

    public StepBasic_ApprovalDateTime() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ApprovalDateTime(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The date-time argument gets its pointer from StepBasic_DateTimeSelect.getCPtr, through its
    /// own wrapper class, while the approval goes through Standard_Transient.getCPtr.
    /// </summary>
    public void Init(StepBasic_DateTimeSelect aDateTime, StepBasic_Approval aDatedApproval) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_Init(swigCPtr, StepBasic_DateTimeSelect.getCPtr(aDateTime), OCC.Standard.Standard_Transient.getCPtr(aDatedApproval));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDateTime(StepBasic_DateTimeSelect aDateTime) {
      // Uses the same StepBasic_DateTimeSelect.getCPtr conversion as Init, so the select value
      // crosses the boundary in the same way whichever of the two sets it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_SetDateTime(swigCPtr, StepBasic_DateTimeSelect.getCPtr(aDateTime));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_DateTimeSelect DateTime() {
      // Builds a new StepBasic_DateTimeSelect with ownership true on each call, so repeated calls
      // return distinct C# objects.
      StepBasic_DateTimeSelect ret = new StepBasic_DateTimeSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_DateTime(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDatedApproval(StepBasic_Approval aDatedApproval) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_SetDatedApproval(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDatedApproval));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_Approval DatedApproval() {
      // Returns the dated approval as a new owning StepBasic_Approval wrapper, after checking for
      // a pending native exception.
      StepBasic_Approval ret = new StepBasic_Approval(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_DatedApproval(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base DownCast; the native result of converting T is wrapped with ownership true,
    /// with no check on the C# side.
    /// </summary>
    public new static StepBasic_ApprovalDateTime DownCast(OCC.Standard.Standard_Transient T) {
      StepBasic_ApprovalDateTime ret = new StepBasic_ApprovalDateTime(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning Standard_Type for this class, independent of any instance.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ApprovalDateTime_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
