/*
 * Wraps a native approval record made of an approval status object and a level string. Each member
 * passes swigCPtr and the native pointers of its arguments to OCCwrapCSharpPINVOKE, then throws
 * any exception the native call left pending. Objects start empty from the default constructor and
 * get their fields from Init, SetStatus or SetLevel; Status and Level hand back new owning
 * wrappers around the stored native values.
 */
namespace OCC.StepBasic
{
  using System;

  public class StepBasic_Approval : OCC.Standard.Standard_Transient {
    /// <summary>
    /// DownCast below calls this with ownership true around the pointer returned by native code.
    /// </summary>
    public StepBasic_Approval(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance()  {checkTransientInheritance();}

    public StepBasic_Approval() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Approval(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both arguments are converted with Standard_Transient.getCPtr, so the status object is passed
    /// as a transient handle in the same way as the level string.
    /// </summary>
    public void Init(StepBasic_ApprovalStatus aStatus, OCC.TCollection.TCollection_HAsciiString aLevel) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStatus), OCC.Standard.Standard_Transient.getCPtr(aLevel));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetStatus(StepBasic_ApprovalStatus aStatus) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_SetStatus(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStatus));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public StepBasic_ApprovalStatus Status() {
      // A fresh wrapper is built on each call, and the pending-exception check runs only after it
      // has been built.
      StepBasic_ApprovalStatus ret = new StepBasic_ApprovalStatus(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_Status(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetLevel(OCC.TCollection.TCollection_HAsciiString aLevel) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_SetLevel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aLevel));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.TCollection.TCollection_HAsciiString Level() {
      OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_Level(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base static with new, so the name returned depends on the class named at the call
    /// site.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static StepBasic_Approval DownCast(OCC.Standard.Standard_Transient T) {
      // Wraps the native down-cast result of T with ownership true; no type check is done on the
      // C# side.
      StepBasic_Approval ret = new StepBasic_Approval(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Approval_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
