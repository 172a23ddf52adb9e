/*
 * Finds extrema between an edge and a face in native code and exposes the results through a
 * disposable wrapper that tracks whether it owns the native object. A caller either passes the
 * edge and face to the constructor, or builds an empty object and calls Initialize and Perform,
 * both of which take the same edge and face. Results are then read by index up to NbExt(). After
 * every native call the pending-exception check turns a native failure into a managed exception.
 */
namespace OCC.BRepExtrema {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepExtrema_ExtCF : IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper cannot be finalized
  /// while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_ExtCF(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepExtrema_ExtCF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    if (!cMemoryOwn) {
      // A borrowed pointer is valid only while its owner lives, so Parent is kept referenced here
      // and is never disposed by this wrapper.
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepExtrema_ExtCF obj) {
    // A null argument maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtCF() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose or a later
        // finalizer run skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtCF(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_ExtCF() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCF__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtCF(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCF__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialize and Perform take the same edge and face pair. A caller using the empty constructor
  /// calls both, in that order, before reading results.
  /// </summary>
  public void Initialize(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_Initialize(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_Perform(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_NbExt(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N selects one of the NbExt() results. A value of 4.0 means a distance of 2.0 between the point
  /// on the edge and the point on the face.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_SquareDistance(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the edge and face were found parallel, which a caller checks before trusting
  /// the per-index results.
  /// </summary>
  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_IsParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ParameterOnEdge(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_ParameterOnEdge(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ParameterOnFace(int N, ref Double U, ref Double V) {
    // A face point has two surface parameters, so U and V come back through ref instead of a
    // return value.
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_ParameterOnFace(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Pnt PointOnEdge(int N) {
    // The returned point owns its native memory, so each call yields a separate wrapper that the
    // caller should dispose.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_PointOnEdge(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt PointOnFace(int N) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_PointOnFace(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
