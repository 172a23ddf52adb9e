/*
 * Wraps a native continuity-based shape divider so managed code can drive it. Each setter forwards
 * its arguments through the OCC.SWIG.OCCwrapCSharpPINVOKE bridge, using this class's own native
 * handle, and then rethrows any exception the native side left pending. A wrapper is built in one
 * of two ways: it allocates a new native object and owns it, or it adopts an existing pointer with
 * an ownership flag chosen by the caller. The constructor that takes a TopoDS_Shape passes that
 * shape's native pointer to the new object. Dispose releases the native object at most once and
 * then hands over to the base class Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ShapeDivideContinuity : ShapeUpgrade_ShapeDivide {
  /// <summary>
  /// Hides the base handle with one that holds this class's own pointer, while the base receives
  /// the upcast pointer. The two values may differ, so calls specific to this class must use this
  /// field.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the SWIGUpcast call, and the unconverted pointer is
  /// kept here.
  /// </summary>
  public ShapeUpgrade_ShapeDivideContinuity(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeUpgrade_ShapeDivideContinuity(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ShapeUpgrade_ShapeDivideContinuity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: it runs the same Dispose, and that Dispose suppresses any further
  /// finalization.
  /// </summary>
  ~ShapeUpgrade_ShapeDivideContinuity() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a user call and the finalizer from running the release steps
    // at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Native memory is freed only when this wrapper owns it. A wrapper built with cMemoryOwn
        // false just forgets its pointer. Clearing the flag before the delete means a repeated
        // call cannot reach the delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideContinuity(swigCPtr);
        }
        // Once the handle is zero, a second Dispose skips this block and goes straight to
        // SuppressFinalize and the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native object with ownership set to true. The pending-exception check turns
  /// a native failure during construction into a managed exception.
  /// </summary>
  public ShapeUpgrade_ShapeDivideContinuity() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideContinuity__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeUpgrade_ShapeDivideContinuity(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideContinuity__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetTolerance(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance2d(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetTolerance2d(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its int value, so the managed and native enumerations must
  /// keep the same numbering.
  /// </summary>
  public void SetBoundaryCriterion(OCC.GeomAbs.GeomAbs_Shape Criterion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion__SWIG_0(swigCPtr, (int)Criterion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes no criterion argument.
  /// </summary>
  public void SetBoundaryCriterion() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetBoundaryCriterion__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPCurveCriterion(OCC.GeomAbs.GeomAbs_Shape Criterion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion__SWIG_0(swigCPtr, (int)Criterion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPCurveCriterion() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetPCurveCriterion__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurfaceCriterion(OCC.GeomAbs.GeomAbs_Shape Criterion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion__SWIG_0(swigCPtr, (int)Criterion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurfaceCriterion() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideContinuity_SetSurfaceCriterion__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
