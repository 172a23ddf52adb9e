/*
 * Wraps a native select-type value that can be read either as a presentation area or as a
 * presentation view. The class keeps its own pointer to the native object, while the
 * StepData_SelectType base gets the upcast pointer. Every native call goes through
 * OCCwrapCSharpPINVOKE, and any exception left pending by the native side is rethrown once the
 * call returns.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepVisual_AreaOrView : global::OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the upcast pointer that the base holds; it
  /// is zeroed once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer passes through the upcast call before reaching the base constructor, so the base
  /// gets the address it expects for its own type.
  /// </summary>
  public StepVisual_AreaOrView(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepVisual_AreaOrView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_AreaOrView(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepVisual_AreaOrView_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepVisual_AreaOrView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_AreaOrView() {
    Dispose();
  }

  public override void Dispose() {
    // Both the finalizer and explicit calls land here. Clearing ownership before the delete call,
    // then zeroing the handle, turns any repeat call into a no-op for the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_AreaOrView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed only after this class has released its own handle.
      base.Dispose();
    }
  }

  public StepVisual_AreaOrView() : this(OCCwrapCSharpPINVOKE.new_StepVisual_AreaOrView(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_PresentationArea PresentationArea() {
    // The wrapper is built as owning its result, so disposing it deletes that native object.
    StepVisual_PresentationArea ret = new StepVisual_PresentationArea(OCCwrapCSharpPINVOKE.StepVisual_AreaOrView_PresentationArea(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_PresentationView PresentationView() {
    StepVisual_PresentationView ret = new StepVisual_PresentationView(OCCwrapCSharpPINVOKE.StepVisual_AreaOrView_PresentationView(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
