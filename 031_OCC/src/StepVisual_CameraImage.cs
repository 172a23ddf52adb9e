/*
 * Wraps a native camera image object that derives from StepRepr_MappedItem, adding only
 * construction and type queries. Each native call is followed by a check that rethrows a pending
 * native exception.
 */
namespace OCC {
namespace StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_CameraImage : OCC.StepRepr.StepRepr_MappedItem {
  /// <summary>
  /// Hands the pointer and ownership flag to the StepRepr_MappedItem base.
  /// </summary>
  public StepVisual_CameraImage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

protected override void disposeUnused() {
    }

private void ensureTransientInheritance() {
  checkTransientInheritance();
}
/// <summary>
/// Creates a new native camera image owned by this wrapper.
/// </summary>
public StepVisual_CameraImage() : this(OCCwrapCSharpPINVOKE.new_StepVisual_CameraImage(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_CameraImage_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and wraps the native result as owning; the type check is done in
  /// native code.
  /// </summary>
  public static new StepVisual_CameraImage DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_CameraImage ret = new StepVisual_CameraImage(OCCwrapCSharpPINVOKE.StepVisual_CameraImage_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_CameraImage_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
