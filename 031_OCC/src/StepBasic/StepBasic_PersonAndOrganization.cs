/*
 * Wraps a native pairing of one person and one organization. Both can be set together through Init
 * or separately through the two setters, and read back through ThePerson and TheOrganization. Each
 * method passes the base-class native pointer to a matching P/Invoke entry point and rethrows any
 * pending SWIG exception afterwards. Getters build new wrappers that own the returned native
 * pointers, so repeated calls give separate managed objects.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_PersonAndOrganization : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native object. DownCast creates instances through this constructor with
  /// ownership true.
  /// </summary>
  public StepBasic_PersonAndOrganization(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused () {}
  

  private void ensureTransientInheritance () {
    checkTransientInheritance ();
  }

  /// <summary>
  /// Creates a new, owned native instance with default contents.
  /// </summary>
  public StepBasic_PersonAndOrganization() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_PersonAndOrganization(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both references in one native call. The arguments go through Standard_Transient.getCPtr,
  /// so the native side receives the pointers the two wrappers hold.
  /// </summary>
  public void Init(StepBasic_Person aThePerson, StepBasic_Organization aTheOrganization) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aThePerson), OCC.Standard.Standard_Transient.getCPtr(aTheOrganization));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the person and leaves the organization as it was.
  /// </summary>
  public void SetThePerson(StepBasic_Person aThePerson) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_SetThePerson(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aThePerson));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new StepBasic_Person marked as its owner.
  /// </summary>
  public StepBasic_Person ThePerson() {
    StepBasic_Person ret = new StepBasic_Person(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_ThePerson(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces only the organization and leaves the person as it was.
  /// </summary>
  public void SetTheOrganization(StepBasic_Organization aTheOrganization) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_SetTheOrganization(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTheOrganization));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new StepBasic_Organization marked as its owner.
  /// </summary>
  public StepBasic_Organization TheOrganization() {
    StepBasic_Organization ret = new StepBasic_Organization(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_TheOrganization(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts on the native side and always returns a new owning wrapper, so a null comparison cannot
  /// show whether the cast succeeded.
  /// </summary>
  public new static StepBasic_PersonAndOrganization DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_PersonAndOrganization ret = new StepBasic_PersonAndOrganization(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor in a new owning Standard_Type.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonAndOrganization_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
