/*
 * Wraps a native select type whose two accessors yield a 2D or a 3D axis placement. The base
 * receives an upcast pointer while this level keeps the original. Dispose deletes the native
 * object only when this wrapper owns it and then calls the base. Each call rethrows any exception
 * the native side left pending.
 */
using OCC.SWIG;

namespace OCC {
namespace StepGeom {
public class StepGeom_Axis2Placement : StepData.StepData_SelectType {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; the original is kept here for calls typed as this class.
  /// </summary>
  public StepGeom_Axis2Placement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepGeom_Axis2Placement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle rather than a managed exception.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_Axis2Placement obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_Axis2Placement() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared and the handle zeroed under the lock, so repeated Dispose calls delete
  /// the native object at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_Axis2Placement(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepGeom_Axis2Placement() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Axis2Placement(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor wraps its native result as an owning object of its own type; which of the two
  /// holds a value is decided natively.
  /// </summary>
  public StepGeom_Axis2Placement2d Axis2Placement2d() {
    StepGeom_Axis2Placement2d ret = new StepGeom_Axis2Placement2d(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_Axis2Placement2d(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_Axis2Placement3d Axis2Placement3d() {
    StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_Axis2Placement3d(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
