/*
 * Wraps a native selector that can hold a person, an organization or a person-and-organization,
 * with a typed accessor for each. Unlike the transient-based wrappers, it keeps its own HandleRef
 * to the derived native pointer while the base StepData_SelectType receives the upcast pointer. It
 * also frees its native object itself in Dispose. MakeCopy and the nested CRef struct let callers
 * choose between sharing a wrapper and taking a native copy.
 */
namespace OCC.StepBasic {

using System;
using System.Runtime.InteropServices;

public class StepBasic_PersonOrganizationSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Pointer to the derived native object, kept apart from the upcast pointer the base holds. Every
  /// accessor here passes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after StepBasic_PersonOrganizationSelect_SWIGUpcast, while the
  /// unconverted cPtr is stored here.
  /// </summary>
  public StepBasic_PersonOrganizationSelect(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepBasic_PersonOrganizationSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for a null wrapper, so null reaches the native side as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(StepBasic_PersonOrganizationSelect obj) {
    if (obj != null)
        return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  ~StepBasic_PersonOrganizationSelect() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when this wrapper owns the native object, and clears the flag before deleting.
  /// Calling it twice is harmless: the first call deletes and zeroes the handle, and the second
  /// finds zero and only reaches base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_PersonOrganizationSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization stops the finalizer from repeating this work after an explicit
      // Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepBasic_PersonOrganizationSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_PersonOrganizationSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor returns a new owning wrapper of the kind it names. Which kind the selector
  /// actually holds is decided natively.
  /// </summary>
  public StepBasic_Person Person() {
    StepBasic_Person ret = new StepBasic_Person(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_Person(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_Organization Organization() {
    StepBasic_Organization ret = new StepBasic_Organization(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_Organization(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_PersonAndOrganization PersonAndOrganization() {
    StepBasic_PersonAndOrganization ret = new StepBasic_PersonAndOrganization(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_PersonAndOrganization(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native copy in a new wrapper marked as its owner.
  /// </summary>
  public StepBasic_PersonOrganizationSelect MakeCopy() {
    StepBasic_PersonOrganizationSelect ret = new StepBasic_PersonOrganizationSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PersonOrganizationSelect_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CRef offers a choice: AsReference hands back the same wrapper, and AsCopy goes through
  /// MakeCopy. With a null Ptr, AsReference returns null while AsCopy throws
  /// NullReferenceException.
  /// </summary>
  public struct CRef{
    public StepBasic_PersonOrganizationSelect Ptr;
    public CRef(StepBasic_PersonOrganizationSelect ptr) { Ptr=ptr;}
    public StepBasic_PersonOrganizationSelect AsReference() {
      return Ptr;
    }

    public StepBasic_PersonOrganizationSelect AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}

}
