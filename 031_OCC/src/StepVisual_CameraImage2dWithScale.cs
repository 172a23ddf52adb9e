/*
 * Wraps a native camera image subtype that adds nothing beyond StepVisual_CameraImage except its
 * own construction and type queries. Each native call is followed by a check that turns a pending
 * native error into a C# exception.
 */
namespace OCC {
namespace StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_CameraImage2dWithScale : StepVisual_CameraImage {
  /// <summary>
  /// Passes the pointer and ownership flag up through StepVisual_CameraImage to the base that holds
  /// the handle.
  /// </summary>
  public StepVisual_CameraImage2dWithScale(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

protected override void disposeUnused() {
    }

private void ensureTransientInheritance() {
  checkTransientInheritance();
}
/// <summary>
/// Creates a new native object of this subtype, owned by the wrapper.
/// </summary>
public StepVisual_CameraImage2dWithScale() : this(OCCwrapCSharpPINVOKE.new_StepVisual_CameraImage2dWithScale(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_CameraImage2dWithScale_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the parent DownCast so the result is typed as this subtype; the native call decides
  /// whether the conversion succeeds.
  /// </summary>
  public static new StepVisual_CameraImage2dWithScale DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_CameraImage2dWithScale ret = new StepVisual_CameraImage2dWithScale(OCCwrapCSharpPINVOKE.StepVisual_CameraImage2dWithScale_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_CameraImage2dWithScale_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
