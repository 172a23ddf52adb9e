/*
 * Wraps a native font select, a select value that can give back either a pre-defined text font or
 * an externally defined text font through its two accessors. The base class gets the pointer after
 * the native upcast, while this class keeps the raw pointer for its own calls. Dispose, run
 * directly or from the finalizer, frees the native object at most once before the base disposal
 * runs.
 */
namespace OCC.StepVisual {
 public class StepVisual_FontSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Hides the base pointer so this class passes the raw pointer, not the upcast one, to its native
  /// calls.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepVisual_FontSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FontSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_FontSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FontSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero-pointer handle instead of throwing.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_FontSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_FontSelect() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from running the delete
    // at the same time.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_FontSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called after the native object is released, so the finalizer does not run Dispose again.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_FontSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_FontSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor builds a new owning wrapper around the pointer the native side returns.
  /// </summary>
  public StepVisual_PreDefinedTextFont PreDefinedTextFont() {
    StepVisual_PreDefinedTextFont ret = new StepVisual_PreDefinedTextFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FontSelect_PreDefinedTextFont(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_ExternallyDefinedTextFont ExternallyDefinedTextFont() {
    StepVisual_ExternallyDefinedTextFont ret = new StepVisual_ExternallyDefinedTextFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FontSelect_ExternallyDefinedTextFont(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
