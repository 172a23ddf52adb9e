/*
 * Wraps a native background colour object derived from StepVisual_Colour, with its presentation
 * set through Init or SetPresentation and read through Presentation. Every call forwards swigCPtr
 * to native code and rethrows any pending native exception.
 */
namespace OCC {
namespace StepVisual {
using System;
using OCC.SWIG;

public class StepVisual_BackgroundColour : StepVisual_Colour {
  /// <summary>
  /// Passes the pointer and ownership flag to the StepVisual_Colour base, which holds the handle.
  /// </summary>
  public StepVisual_BackgroundColour(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <summary>
/// The override does nothing for this type.
/// </summary>
protected override void disposeUnused() {
    }

private void ensureTransientInheritance() {
  checkTransientInheritance();
}
public StepVisual_BackgroundColour() : this(OCCwrapCSharpPINVOKE.new_StepVisual_BackgroundColour(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init and SetPresentation both hand the presentation's native pointer to native code.
  /// </summary>
  public void Init(StepVisual_AreaOrView aPresentation) {
    OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_Init(swigCPtr, StepVisual_AreaOrView.getCPtr(aPresentation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPresentation(StepVisual_AreaOrView aPresentation) {
    OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_SetPresentation(swigCPtr, StepVisual_AreaOrView.getCPtr(aPresentation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the array accessors, the returned wrapper is marked as owning its native object.
  /// </summary>
  public StepVisual_AreaOrView Presentation() {
    StepVisual_AreaOrView ret = new StepVisual_AreaOrView(OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_Presentation(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the native result is wrapped as owning, and any type check happens in
  /// native code.
  /// </summary>
  public static new StepVisual_BackgroundColour DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_BackgroundColour ret = new StepVisual_BackgroundColour(OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for the native type descriptor of this class.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_BackgroundColour_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
