/*
 * Wraps a native tolerance helper that handles its own native memory instead of deriving from
 * Standard_Transient. It keeps the pointer in a HandleRef next to an ownership flag. Dispose,
 * called directly or by the finalizer, deletes the native object only when it is owned, then
 * clears the handle. LimitTolerance and SetTolerance take a shape and tolerance values; their
 * shorter overloads reach separate native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.ShapeFix {

public class ShapeFix_ShapeTolerance : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the parent of a borrowing wrapper reachable, so the garbage collector cannot finalize
  /// the parent while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public ShapeFix_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeFix_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for borrowed pointers; an owning wrapper needs none.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(ShapeFix_ShapeTolerance obj) {
    // A null wrapper becomes a zero handle, so null can be passed through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeFix_ShapeTolerance() {
    // An explicit Dispose calls SuppressFinalize, so this finalizer runs only for wrappers that
    // were never disposed.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose cannot free the
          // same object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix_ShapeTolerance(swigCPtr);
        }
        // Resetting the handle to zero makes later calls skip this block; a borrowed pointer is
        // dropped without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ShapeFix_ShapeTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_ShapeTolerance(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape type is passed as an int, and the native bool is returned unchanged.
  /// </summary>
  public bool LimitTolerance(OCC.TopoDS.TopoDS_Shape shape, double tmin, double tmax, OCC.TopAbs.TopAbs_ShapeEnum styp) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ShapeTolerance_LimitTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tmin, tmax, (int)styp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads with fewer arguments call their own native entry points instead of filling in
  /// tmax or styp here.
  /// </summary>
  public bool LimitTolerance(OCC.TopoDS.TopoDS_Shape shape, double tmin, double tmax) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ShapeTolerance_LimitTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tmin, tmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LimitTolerance(OCC.TopoDS.TopoDS_Shape shape, double tmin) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ShapeTolerance_LimitTolerance__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tmin);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with LimitTolerance, the variant without styp calls a separate native entry point.
  /// </summary>
  public void SetTolerance(OCC.TopoDS.TopoDS_Shape shape, double preci, OCC.TopAbs.TopAbs_ShapeEnum styp) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ShapeTolerance_SetTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), preci, (int)styp);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(OCC.TopoDS.TopoDS_Shape shape, double preci) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_ShapeTolerance_SetTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
