/*
 * Wraps a native two-dimensional axis placement that holds a name, a location and an optional
 * reference direction. Init sets all of them at once, and hasArefDirection flags whether the
 * direction is present. SetRefDirection and UnSetRefDirection change that afterwards, and
 * HasRefDirection reports it. Every method passes the inherited native pointer and rethrows any
 * exception the native call left pending.
 */
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC {
namespace StepGeom {
public class StepGeom_Axis2Placement2d : StepGeom_Placement {
  /// <summary>
  /// No upcast and no pointer field at this level; the inherited swigCPtr serves all calls.
  /// </summary>
  public StepGeom_Axis2Placement2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override; there is nothing specific to this class to release.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  public StepGeom_Axis2Placement2d() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement2d(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are passed as Standard_Transient pointers, so a null one reaches the native side as
  /// a null pointer.
  /// </summary>
  public void Init(TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation, bool hasArefDirection, StepGeom_Direction aRefDirection) {
    OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aLocation), hasArefDirection, Standard_Transient.getCPtr(aRefDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRefDirection(StepGeom_Direction aRefDirection) {
    OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_SetRefDirection(swigCPtr, Standard_Transient.getCPtr(aRefDirection));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetRefDirection() {
    OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_UnSetRefDirection(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper of the native value; whether a direction is set is known only
  /// through HasRefDirection.
  /// </summary>
  public StepGeom_Direction RefDirection() {
    StepGeom_Direction ret = new StepGeom_Direction(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_RefDirection(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasRefDirection() {
    bool ret = OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_HasRefDirection(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, so a call made through a base-typed name reaches the base version
  /// instead.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership true whatever T was.
  /// </summary>
  public new static StepGeom_Axis2Placement2d DownCast(Standard_Transient T) {
    StepGeom_Axis2Placement2d ret = new StepGeom_Axis2Placement2d(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement2d_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
