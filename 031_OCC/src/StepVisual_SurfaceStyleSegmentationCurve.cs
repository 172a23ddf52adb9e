/*
 * Exposes a native surface-style segmentation-curve object to C#, which carries one curve style.
 * Each public method forwards swigCPtr and the argument pointers to a matching
 * OCCwrapCSharpPINVOKE function, then rethrows any exception left pending in SWIGPendingException.
 * Init and SetStyleOfSegmentationCurve both store the style through separate native entry points.
 * The getter returns a new wrapper that owns its pointer.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_SurfaceStyleSegmentationCurve : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. The cMemoryOwn flag goes unchanged to the base class.
  /// </summary>
  public StepVisual_SurfaceStyleSegmentationCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Builds a new native object, takes ownership of it, and checks for a pending native exception
  /// once construction has finished.
  /// </summary>
  public StepVisual_SurfaceStyleSegmentationCurve() : this(OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleSegmentationCurve(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of aStyleOfSegmentationCurve is passed on, so the managed wrapper
  /// object itself is not kept by this class.
  /// </summary>
  public void Init(OCC.StepVisual.StepVisual_CurveStyle aStyleOfSegmentationCurve) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfSegmentationCurve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStyleOfSegmentationCurve(OCC.StepVisual.StepVisual_CurveStyle aStyleOfSegmentationCurve) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_SetStyleOfSegmentationCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfSegmentationCurve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new CurveStyle wrapper, so identity comparisons between results of
  /// separate calls do not show whether they share one native style.
  /// </summary>
  public OCC.StepVisual.StepVisual_CurveStyle StyleOfSegmentationCurve() {
    OCC.StepVisual.StepVisual_CurveStyle ret = new OCC.StepVisual.StepVisual_CurveStyle(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_StyleOfSegmentationCurve(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Downcasts T on the native side and wraps the resulting pointer in a new owning instance of
  /// this class.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_SurfaceStyleSegmentationCurve DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_SurfaceStyleSegmentationCurve ret = new OCC.StepVisual.StepVisual_SurfaceStyleSegmentationCurve(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields the native type descriptor for this class as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSegmentationCurve_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
