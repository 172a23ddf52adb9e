/*
 * Finds extrema between a vertex and an edge in native code and exposes them through a disposable
 * wrapper that owns or borrows its native pointer. The edge is fixed either by the two-argument
 * constructor or by Initialize. Perform then takes the vertex, so one initialized edge can be
 * tested against several vertices in turn. Results are read by index, with IsMin telling minima
 * apart, and every native call is followed by the pending-exception rethrow.
 */
namespace OCC.BRepExtrema {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepExtrema_ExtPC : IDisposable {
  /// <summary>
  /// Wrapping the pointer with this as owner keeps the wrapper alive until each native call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_ExtPC(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepExtrema_ExtPC(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    // A borrowed pointer keeps a reference to Parent, so the owner of the native memory outlives
    // this wrapper.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepExtrema_ExtPC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtPC() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete guarantees the native object is freed only once,
        // whether Dispose or the finalizer runs first.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtPC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_ExtPC() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPC__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtPC(OCC.TopoDS.TopoDS_Vertex V, OCC.TopoDS.TopoDS_Edge E) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPC__SWIG_1(OCC.TopoDS.TopoDS_Vertex.getCPtr(V), OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_Initialize(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the search for vertex V against the edge set earlier, replacing any earlier results read
  /// through NbExt and the accessors.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Vertex V) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_Perform(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_NbExt(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An extremum may be a minimum or a maximum, so a caller looking for the closest point checks
  /// IsMin(N) for each index.
  /// </summary>
  public bool IsMin(int N) {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_IsMin(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, 25.0 means the vertex lies 5.0 from point N on the edge.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_SquareDistance(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_Parameter(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Point(int N) {
    // The returned point owns its native memory and is freed when that point is disposed.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_Point(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void TrimmedSquareDistances(ref Double dist1, ref Double dist2, ref OCC.gp.gp_Pnt pnt1, ref OCC.gp.gp_Pnt pnt2) {
    // dist1 and dist2 return through ref, while pnt1 and pnt2 go in as native handles, so the
    // points the caller passed receive the values.
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_TrimmedSquareDistances(swigCPtr, ref dist1, ref dist2, OCC.gp.gp_Pnt.getCPtr(pnt1), OCC.gp.gp_Pnt.getCPtr(pnt2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
