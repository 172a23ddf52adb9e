/*
 * Wraps a native fill style select, a select value whose one accessor returns the fill area style
 * colour it holds. The base class keeps the upcast pointer and this class keeps the raw one for
 * its own calls. Dispose frees the native object at most once and then hands over to the base
 * disposal.
 */
namespace OCC.StepVisual {
 public class StepVisual_FillStyleSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Hides the base pointer so this class calls the native layer with the raw, not upcast, pointer.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepVisual_FillStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillStyleSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_FillStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillStyleSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so null can be passed on without dereferencing it.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_FillStyleSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_FillStyleSelect() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete, so a repeat call or the base
        // Dispose finds the object no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_FillStyleSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_FillStyleSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_FillStyleSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the held colour in a new owning wrapper each time it is called.
  /// </summary>
  public StepVisual_FillAreaStyleColour FillAreaStyleColour() {
    StepVisual_FillAreaStyleColour ret = new StepVisual_FillAreaStyleColour(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FillStyleSelect_FillAreaStyleColour(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
