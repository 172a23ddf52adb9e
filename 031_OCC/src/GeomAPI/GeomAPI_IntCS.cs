/*
 * Wraps a native curve-surface intersection object. Perform, or the two-argument constructor,
 * hands it a curve and a surface, and IsDone, the point queries and the segment queries then read
 * from the same native object. Each call forwards through P/Invoke and rethrows any pending native
 * exception. Point and Segment return new wrappers that own the native results they receive, while
 * Dispose here deletes only the native object this wrapper owns.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_IntCS : IDisposable {
  /// <summary>
  /// Native handle for every call. HandleRef keeps this wrapper alive during each call, and Dispose
  /// zeroes the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object once, clearing the flag first.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owned objects, so the owning wrapper outlives this one.
  /// </summary>
  protected object swigParent;
  public GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Converts a null wrapper to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_IntCS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_IntCS() {
     Dispose();
  }

  /// <summary>
  /// The lock orders an explicit Dispose against the finalizer. A zero handle means the delete
  /// already happened or was never needed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_IntCS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public GeomAPI_IntCS() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_IntCS__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_IntCS(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_IntCS__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs on the existing native object, so no new wrapper is needed to intersect another curve and
  /// surface.
  /// </summary>
  public void Perform(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Perform(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set to true. Disposing the returned gp_Pnt deletes
  /// that native point, independently of this object.
  /// </summary>
  public OCC.gp.gp_Pnt Point(int Index) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Point(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-value overload used with point indices. It calls a different entry point from the
  /// four-value overload below, chosen by argument count.
  /// </summary>
  public void Parameters(int Index, ref double U, ref double V, ref double W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Parameters__SWIG_0(swigCPtr, Index, ref U, ref V, ref W);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbSegments() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_NbSegments(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning Geom_Curve wrapper around the native result for Index. Index is not
  /// range-checked here.
  /// </summary>
  public OCC.Geom.Geom_Curve Segment(int Index) {
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Segment(swigCPtr, Index), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four-value overload for segment indices. Values are written back through ref.
  /// </summary>
  public void Parameters(int Index, ref double U1, ref double V1, ref double U2, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Parameters__SWIG_1(swigCPtr, Index, ref U1, ref V1, ref U2, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
