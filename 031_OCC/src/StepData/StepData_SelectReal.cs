/*
 * A subclass of StepData_SelectMember that adds only construction and its own static type helpers.
 * Every value accessor is inherited, so calls such as Real or SetReal go through the base class's
 * native entry points with this object's pointer.
 */
using System;

namespace OCC.StepData {
public class StepData_SelectReal : StepData_SelectMember {
  public StepData_SelectReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {/* Unused for this class */}
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepData_SelectReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepData_SelectReal(), true) {
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectReal_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and types the result as StepData_SelectReal. This is how a member
  /// returned as StepData_SelectMember can be rewrapped as this class.
  /// </summary>
  public static StepData_SelectReal DownCast(OCC.Standard.Standard_Transient T) {
    StepData_SelectReal ret = new StepData_SelectReal(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectReal_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectReal_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
