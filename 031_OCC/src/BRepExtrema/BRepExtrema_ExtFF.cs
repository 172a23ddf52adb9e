/*
 * Finds extrema between two faces in native code and holds the results in a disposable wrapper
 * around a native pointer. The two-face constructor does the work at once. Otherwise the empty
 * constructor is followed by Initialize with the second face and Perform with both faces.
 * IsParallel, NbExt and the indexed accessors then read from the same native state. Each forwarded
 * call ends with a check that rethrows any exception the native side left pending.
 */
namespace OCC.BRepExtrema {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BRepExtrema_ExtFF : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_ExtFF(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef pairs the pointer with this wrapper, so garbage collection cannot finalize it
    // during a native call that still uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepExtrema_ExtFF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    if (!cMemoryOwn) {
      // Only a borrowed pointer keeps Parent, so the object that owns the native memory stays
      // reachable while this wrapper is in use.
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepExtrema_ExtFF obj) {
    // A null wrapper turns into a zero handle for the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtFF() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is reset first, so the delete
        // runs at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtFF(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_ExtFF() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtFF__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtFF(OCC.TopoDS.TopoDS_Face F1, OCC.TopoDS.TopoDS_Face F2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtFF__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the second face is set here. Perform receives both faces and fills the results.
  /// </summary>
  public void Initialize(OCC.TopoDS.TopoDS_Face F2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_Initialize(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Face F1, OCC.TopoDS.TopoDS_Face F2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_Perform(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F1), OCC.TopoDS.TopoDS_Face.getCPtr(F2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_IsParallel(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_NbExt(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Squared distance of extremum N. For example, 16.0 corresponds to points on the two faces 4.0
  /// apart.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_SquareDistance(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ParameterOnFace1(int N, ref Double U, ref Double V) {
    // The surface parameters of the point on the first face are written into U and V through ref.
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_ParameterOnFace1(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ParameterOnFace2(int N, ref Double U, ref Double V) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_ParameterOnFace2(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Pnt PointOnFace1(int N) {
    // The wrapper owns the returned native point, so it can be disposed separately from this
    // object.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_PointOnFace1(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt PointOnFace2(int N) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_PointOnFace2(swigCPtr, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
