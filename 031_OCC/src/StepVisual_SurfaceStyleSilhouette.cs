/*
 * Exposes a native surface-style silhouette object to C#, which carries a single curve style. Each
 * public method hands swigCPtr and any argument pointers to the matching OCCwrapCSharpPINVOKE
 * function, then rethrows any exception the native side left pending. Init and
 * SetStyleOfSilhouette both take one curve style. StyleOfSilhouette returns it wrapped in a new
 * owning object.
 */
namespace OCC {
namespace StepVisual {
using System;

using SWIG;

public class StepVisual_SurfaceStyleSilhouette : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Attaches to an existing native pointer. The base class records cMemoryOwn to decide ownership.
  /// </summary>
  public StepVisual_SurfaceStyleSilhouette(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Allocates a new native object owned by this wrapper, then surfaces any native failure as a
  /// managed exception.
  /// </summary>
  public StepVisual_SurfaceStyleSilhouette() : this(OCCwrapCSharpPINVOKE.new_StepVisual_SurfaceStyleSilhouette(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes just the native pointer of aStyleOfSilhouette across the boundary.
  /// </summary>
  public void Init(OCC.StepVisual.StepVisual_CurveStyle aStyleOfSilhouette) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfSilhouette));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStyleOfSilhouette(OCC.StepVisual.StepVisual_CurveStyle aStyleOfSilhouette) {
    OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_SetStyleOfSilhouette(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleOfSilhouette));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new wrapper is made on every call, so callers should compare the styles they hold rather
  /// than wrapper references.
  /// </summary>
  public OCC.StepVisual.StepVisual_CurveStyle StyleOfSilhouette() {
    OCC.StepVisual.StepVisual_CurveStyle ret = new OCC.StepVisual.StepVisual_CurveStyle(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_StyleOfSilhouette(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Downcasts T's native pointer and wraps the returned pointer in a new owning instance of this
  /// class.
  /// </summary>
  public static new OCC.StepVisual.StepVisual_SurfaceStyleSilhouette DownCast(OCC.Standard.Standard_Transient T) {
    OCC.StepVisual.StepVisual_SurfaceStyleSilhouette ret = new OCC.StepVisual.StepVisual_SurfaceStyleSilhouette(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor as an owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_SurfaceStyleSilhouette_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
