/*
 * Wraps a native axis placement that has a name, a location and an optional axis direction. Init
 * sets all three in one call, and hasAaxis marks whether the axis is present. SetAxis and
 * UnSetAxis change that later, and HasAxis reports it. Each method passes the inherited native
 * pointer and rethrows any exception left pending by the native side.
 */
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;

namespace OCC {
namespace StepGeom {
public class StepGeom_Axis1Placement : StepGeom_Placement {
  /// <summary>
  /// The pointer goes straight to the base without an upcast, and this class keeps no pointer
  /// field, so every method uses the inherited swigCPtr.
  /// </summary>
  public StepGeom_Axis1Placement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override; this level has nothing of its own to release beyond what the base handles.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  public StepGeom_Axis1Placement() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Axis1Placement(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every reference argument is passed as its Standard_Transient pointer, so a null argument
  /// becomes a null pointer.
  /// </summary>
  public void Init(TCollection_HAsciiString aName, StepGeom_CartesianPoint aLocation, bool hasAaxis, StepGeom_Direction aAxis) {
    OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_Init(swigCPtr, Standard_Transient.getCPtr(aName), Standard_Transient.getCPtr(aLocation), hasAaxis, Standard_Transient.getCPtr(aAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis(StepGeom_Direction aAxis) {
    OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_SetAxis(swigCPtr, Standard_Transient.getCPtr(aAxis));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetAxis() {
    OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_UnSetAxis(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever the native side returns as an owning object; whether an axis is set is reported
  /// only by HasAxis.
  /// </summary>
  public StepGeom_Direction Axis() {
    StepGeom_Direction ret = new StepGeom_Direction(OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_Axis(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasAxis() {
    bool ret = OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_HasAxis(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new, hiding the base version; the native cast result is wrapped with
  /// ownership true whatever T was.
  /// </summary>
  public new static StepGeom_Axis1Placement DownCast(Standard_Transient T) {
    StepGeom_Axis1Placement ret = new StepGeom_Axis1Placement(OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_Axis1Placement_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
