/*
 * Finds extrema between two edges in native code and exposes the results through a disposable
 * managed wrapper that holds the native pointer in a HandleRef. A caller either passes both edges
 * to the constructor, or builds an empty object, calls Initialize with the second edge and then
 * Perform with the first. After that, IsDone, NbExt and the indexed accessors all read results
 * from that same native object. Each method forwards to OCCwrapCSharpPINVOKE and then rethrows any
 * exception the native side left pending, so a native error surfaces right after the call that
 * caused it.
 */
namespace OCC.BRepExtrema {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepExtrema_ExtCC : IDisposable {
  /// <summary>
  /// Making this wrapper the HandleRef's owner keeps it reachable for the length of each native
  /// call, so the finalizer cannot delete the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so a second Dispose or the finalizer cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_ExtCC(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepExtrema_ExtCC(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    if (!cMemoryOwn) {
      // Parent is stored only for borrowed pointers. Holding it keeps the owning object reachable
      // for as long as this wrapper lives.
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepExtrema_ExtCC obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtCC() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer's call. Once the handle is zero,
    // later calls only repeat SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtCC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_ExtCC() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCC__SWIG_0(), true) {
      // The native constructor may leave an exception pending rather than returning an error, so
      // it is checked before the new object is used.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtCC(OCC.TopoDS.TopoDS_Edge E1, OCC.TopoDS.TopoDS_Edge E2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCC__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the second edge. Perform must follow with the first edge before any result accessor
  /// means anything.
  /// </summary>
  public void Initialize(OCC.TopoDS.TopoDS_Edge E2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_Initialize(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Edge E1) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_Perform(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_NbExt(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_IsParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the squared distance of extremum N among the NbExt() results. For example, 9.0 means the
  /// two points are 3.0 apart, so take the square root to get the distance.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_SquareDistance(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ParameterOnE1(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_ParameterOnE1(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt PointOnE1(int N) {
    // The gp_Pnt is created with cMemoryOwn true, so it owns the native point it wraps and frees
    // it on its own Dispose, independent of this object.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_PointOnE1(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ParameterOnE2(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_ParameterOnE2(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt PointOnE2(int N) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_PointOnE2(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void TrimmedSquareDistances(ref Double dist11, ref Double distP12, ref Double distP21, ref Double distP22, ref OCC.gp.gp_Pnt P11, ref OCC.gp.gp_Pnt P12, ref OCC.gp.gp_Pnt P21, ref OCC.gp.gp_Pnt P22) {
    // The four doubles come back through ref. The points go in as their native handles, so the
    // values are written into the gp_Pnt objects the caller passed, and those references are not
    // reassigned.
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_TrimmedSquareDistances(swigCPtr, ref dist11, ref distP12, ref distP21, ref distP22, OCC.gp.gp_Pnt.getCPtr(P11), OCC.gp.gp_Pnt.getCPtr(P12), OCC.gp.gp_Pnt.getCPtr(P21), OCC.gp.gp_Pnt.getCPtr(P22));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
