/*
 * Wraps a native select value that can carry a point style, curve style, null style or surface
 * style usage. The class keeps its own un-upcast pointer next to the upcast pointer held by
 * StepData_SelectType, and it uses its own pointer for its native calls. Dispose releases the
 * native object once at most, and it can run from the finalizer or be called directly.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {

public class StepVisual_PresentationStyleSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Holds the pointer as this type, while the base receives the pointer converted by SWIGUpcast;
  /// calls in this class must use this field.
  /// </summary>
  private HandleRef swigCPtr;

  public StepVisual_PresentationStyleSelect(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Takes the same path as the two-argument constructor and also forwards Parent to the base
  /// wrapper.
  /// </summary>
  public StepVisual_PresentationStyleSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns a zero handle for null, so passing null to a native call sends a null pointer instead
  /// of throwing in C#.
  /// </summary>
  public new static HandleRef getCPtr(StepVisual_PresentationStyleSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_PresentationStyleSelect() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object. swigCMemOwn is cleared before the delete and the handle is
  /// then zeroed, so a second call to Dispose, or a later finalizer run, deletes nothing. The base
  /// Dispose always runs last.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_PresentationStyleSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_PresentationStyleSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationStyleSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The accessors do no check in C# of which kind the value holds; each one wraps the returned
  /// pointer as an owning object.
  /// </summary>
  public StepVisual_PointStyle PointStyle() {
    StepVisual_PointStyle ret = new StepVisual_PointStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_PointStyle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_CurveStyle CurveStyle() {
    StepVisual_CurveStyle ret = new StepVisual_CurveStyle(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_CurveStyle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is an opaque SWIG handle type rather than a typed style wrapper.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t NullStyle() {
    OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t ret = new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_StepVisual_NullStyleMember_t(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_NullStyle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_SurfaceStyleUsage SurfaceStyleUsage() {
    StepVisual_SurfaceStyleUsage ret = new StepVisual_SurfaceStyleUsage(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleSelect_SurfaceStyleUsage(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
