/*
 * Wraps a native select value whose content is read as a representation, a representation item or
 * a presentation set. Like the style select, it keeps its own typed pointer next to the upcast
 * pointer held by StepData_SelectType. Dispose deletes the native object only while this wrapper
 * owns it, and the finalizer routes through Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {

public class StepVisual_StyleContextSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// This is the un-upcast pointer that every native call in this class passes; the base gets the
  /// SWIGUpcast version.
  /// </summary>
  private HandleRef swigCPtr;

  public StepVisual_StyleContextSelect(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyleContextSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_StyleContextSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyleContextSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns a zero handle for null, which is what StepVisual_PresentationStyleByContext passes
  /// when it is given no context.
  /// </summary>
  public new static HandleRef getCPtr(StepVisual_StyleContextSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_StyleContextSelect() {
    Dispose();
  }

  /// <summary>
  /// Locked on this object. The ownership flag is cleared before the native delete and the handle
  /// is then zeroed, so repeated calls are harmless. Finalization is suppressed and the base is
  /// disposed in every case.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_StyleContextSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a native select, and this wrapper owns it.
  /// </summary>
  public StepVisual_StyleContextSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_StyleContextSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three readers do no check in C# of which kind is stored; each one wraps the returned
  /// pointer as an owning object of its type.
  /// </summary>
  public OCC.StepRepr.StepRepr_Representation Representation() {
    OCC.StepRepr.StepRepr_Representation ret = new OCC.StepRepr.StepRepr_Representation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyleContextSelect_Representation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepRepr.StepRepr_RepresentationItem RepresentationItem() {
    OCC.StepRepr.StepRepr_RepresentationItem ret = new OCC.StepRepr.StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyleContextSelect_RepresentationItem(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_PresentationSet PresentationSet() {
    StepVisual_PresentationSet ret = new StepVisual_PresentationSet(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_StyleContextSelect_PresentationSet(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
