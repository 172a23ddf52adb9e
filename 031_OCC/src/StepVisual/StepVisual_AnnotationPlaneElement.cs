/*
 * Wraps a native select-type value which, through DraughtingCallout and StyledItem, exposes a
 * draughting callout or a styled item. It keeps its own swigCPtr beside the base class's pointer:
 * the base constructor receives the upcast pointer, while this class keeps the original one for
 * its own native calls. Dispose releases this level and then chains to base.Dispose.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepVisual_AnnotationPlaneElement : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Native pointer typed as this class; the base class holds the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for the base constructor, while the unconverted value is kept here for
  /// this class's calls.
  /// </summary>
  public StepVisual_AnnotationPlaneElement(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlaneElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_AnnotationPlaneElement(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlaneElement_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a null element straight into native calls.
  /// </summary>
  public static HandleRef getCPtr(StepVisual_AnnotationPlaneElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_AnnotationPlaneElement() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, deletes the native object only when this wrapper owns it, clearing swigCMemOwn
  /// first and zeroing the handle afterward. A second Dispose or the finalizer therefore finds a
  /// zero handle and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_AnnotationPlaneElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_AnnotationPlaneElement() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AnnotationPlaneElement(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor returns a new wrapper marked as owning the native result.
  /// </summary>
  public StepVisual_DraughtingCallout DraughtingCallout() {
    StepVisual_DraughtingCallout ret = new StepVisual_DraughtingCallout(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlaneElement_DraughtingCallout(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_StyledItem StyledItem() {
    StepVisual_StyledItem ret = new StepVisual_StyledItem(OCCwrapCSharpPINVOKE.StepVisual_AnnotationPlaneElement_StyledItem(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
