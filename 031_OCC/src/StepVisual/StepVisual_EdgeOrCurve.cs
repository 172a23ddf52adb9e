namespace OCC.StepVisual {
 /// <summary>
 /// Select type for an edge or a curve. It keeps its own native pointer beside the upcast one held
 /// by the base.
 /// </summary>
 public class StepVisual_EdgeOrCurve : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Hides the base field. This one keeps the pointer as passed in, while the base gets the result
  /// of the upcast call.
  /// </summary>
  private new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public StepVisual_EdgeOrCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_EdgeOrCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_EdgeOrCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_EdgeOrCurve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can still be passed to native calls.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_EdgeOrCurve obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_EdgeOrCurve() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises this with the finalizer and other threads. Ownership is cleared before the
  /// delete so a second call never frees twice. The base is disposed last, after this level's
  /// pointer is zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_EdgeOrCurve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepVisual_EdgeOrCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_EdgeOrCurve(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper that owns its handle.
  /// </summary>
  public OCC.StepGeom.StepGeom_Curve Curve() {
    OCC.StepGeom.StepGeom_Curve ret = new OCC.StepGeom.StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_EdgeOrCurve_Curve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepShape.StepShape_Edge Edge() {
    OCC.StepShape.StepShape_Edge ret = new OCC.StepShape.StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_EdgeOrCurve_Edge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
