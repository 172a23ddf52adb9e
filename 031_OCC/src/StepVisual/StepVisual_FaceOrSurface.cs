/*
 * Wraps a native select value that holds either a face or a surface and gives one accessor for
 * each alternative. The base class receives the pointer after the native upcast, while this class
 * keeps the raw pointer for its own calls. Dispose frees the native object at most once, clears
 * this pointer and then runs the base disposal, and the finalizer reaches the same code if Dispose
 * was never called.
 */
namespace OCC.StepVisual {
 public class StepVisual_FaceOrSurface : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Hides the base pointer, so the calls in this class pass the raw pointer rather than the upcast
  /// one held by the base.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepVisual_FaceOrSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FaceOrSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_FaceOrSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FaceOrSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a handle to the zero pointer instead of throwing, so null can be passed
  /// through to native calls.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_FaceOrSurface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_FaceOrSurface() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is inherited, not redeclared, so clearing it before the delete means
        // a second Dispose, or the base Dispose, sees the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_FaceOrSurface(swigCPtr);
        }
        // Resetting the handle to zero makes later Dispose calls skip the delete block entirely.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_FaceOrSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_FaceOrSurface(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor wraps the returned pointer in a new owning wrapper on every call.
  /// </summary>
  public OCC.StepShape.StepShape_Face Face() {
    OCC.StepShape.StepShape_Face ret = new OCC.StepShape.StepShape_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FaceOrSurface_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepGeom.StepGeom_Surface Surface() {
    OCC.StepGeom.StepGeom_Surface ret = new OCC.StepGeom.StepGeom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_FaceOrSurface_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
