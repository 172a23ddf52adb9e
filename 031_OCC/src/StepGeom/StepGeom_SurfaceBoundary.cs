/*
 * Wraps a native select type that holds either a boundary curve or a degenerate pcurve. Unlike the
 * transient-based wrappers, it manages its own native pointer and its own disposal. The base class
 * receives an upcast pointer, while this class keeps the original pointer for its own native calls
 * and for deletion.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_SurfaceBoundary : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Hides the base field. It holds the un-upcast pointer that this class's P/Invoke calls and
  /// delete_StepGeom_SurfaceBoundary expect.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SWIGUpcast, while this class stores the raw cPtr.
  /// Mixing the two pointers up would hand native code the wrong address.
  /// </summary>
  public StepGeom_SurfaceBoundary(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepGeom_SurfaceBoundary(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown in C#.
  /// </summary>
  public static HandleRef getCPtr(StepGeom_SurfaceBoundary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_SurfaceBoundary() {
    Dispose();
  }

  /// <summary>
  /// The lock together with the zero-handle check makes repeated Dispose calls harmless. The native
  /// delete runs only while the wrapper owns the object, and the ownership flag is cleared before
  /// the delete so a reentrant call cannot free the object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_SurfaceBoundary(swigCPtr);
        }
        // The handle is cleared even when the object is not owned, so later calls on this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepGeom_SurfaceBoundary() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceBoundary(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor returns a new owning wrapper around the member that the native object reports.
  /// </summary>
  public StepGeom_BoundaryCurve BoundaryCurve() {
    StepGeom_BoundaryCurve ret = new StepGeom_BoundaryCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_BoundaryCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_DegeneratePcurve DegeneratePcurve() {
    StepGeom_DegeneratePcurve ret = new StepGeom_DegeneratePcurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceBoundary_DegeneratePcurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
