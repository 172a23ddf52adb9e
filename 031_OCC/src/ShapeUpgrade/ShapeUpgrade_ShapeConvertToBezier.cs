/*
 * Gives C# access to a native ShapeUpgrade_ShapeConvertToBezier object that sits below
 * ShapeUpgrade_ShapeDivide, and keeps its own HandleRef alongside the base class's. Each
 * construction path gives the base an upcast pointer and stores the raw one here, and the
 * conversion calls below use the stored one. Paired setters and getters each pass one boolean flag
 * to, or read one from, the native object. The Perform overrides run the native operation, and
 * Dispose releases this class's native object before calling the base Dispose. Every native call
 * is followed by a check that rethrows a pending native exception.
 */
namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ShapeConvertToBezier : OCC.ShapeUpgrade.ShapeUpgrade_ShapeDivide {
  /// <summary>
  /// This class's own view of the native pointer, kept separate because the base receives the
  /// upcast form; Dispose zeroes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// cPtr is upcast through the native helper before it reaches the base constructor, while
  /// swigCPtr keeps the original value for this class's native calls.
  /// </summary>
  public ShapeUpgrade_ShapeConvertToBezier(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Same as above, but Parent is also forwarded to the base constructor.
  /// </summary>
  public ShapeUpgrade_ShapeConvertToBezier(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj yields a HandleRef around IntPtr.Zero, so a zero pointer is passed on instead of
  /// throwing here; new hides the base getCPtr so this class's pointer is returned.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeUpgrade_ShapeConvertToBezier obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same Dispose path, so an owning wrapper that was never disposed still
  /// deletes its native object when collected.
  /// </summary>
  ~ShapeUpgrade_ShapeConvertToBezier() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on this keeps an explicit Dispose and the finalizer from both passing the handle
    // check at once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the delete, so re-entering this path cannot delete twice; a
        // non-owning wrapper skips the delete and only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeConvertToBezier(swigCPtr);
        }
        // Zeroing the handle makes a repeat Dispose harmless: the first call deletes and zeroes,
        // and a second call finds IntPtr.Zero and only reaches SuppressFinalize and base.Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed before
      // the inherited part is disposed.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create the native object with ownership true.
  /// </summary>
  public ShapeUpgrade_ShapeConvertToBezier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeConvertToBezier__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeUpgrade_ShapeConvertToBezier(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeConvertToBezier__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of several setter and getter pairs that each pass one bool to the native object or read
  /// one back; nothing is checked on the managed side.
  /// </summary>
  public void Set2dConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Set2dConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Get2dConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Get2dConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set3dConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Set3dConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Get3dConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Get3dConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSurfaceConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SetSurfaceConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetSurfaceConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_GetSurfaceConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set3dLineConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Set3dLineConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Get3dLineConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Get3dLineConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set3dCircleConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Set3dCircleConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Get3dCircleConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Get3dCircleConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set3dConicConversion(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Set3dConicConversion(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Get3dConicConversion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Get3dConicConversion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlaneMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SetPlaneMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPlaneMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_GetPlaneMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRevolutionMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SetRevolutionMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetRevolutionMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_GetRevolutionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetExtrusionMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SetExtrusionMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetExtrusionMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_GetExtrusionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the pairs above, the flag is stored natively, and any native failure surfaces through
  /// the pending-exception check.
  /// </summary>
  public void SetBSplineMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_SetBSplineMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBSplineMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_GetBSplineMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Being an override, this runs even when the object is called through a ShapeUpgrade_ShapeDivide
  /// reference; newContext is passed through unchanged.
  /// </summary>
  public override bool Perform(bool newContext) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Perform__SWIG_0(swigCPtr, newContext);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload instead of forwarding to Perform(bool), so no newContext
  /// value is chosen on the managed side.
  /// </summary>
  public override bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeConvertToBezier_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
