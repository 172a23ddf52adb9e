/*
 * Wraps a native approximation object with explicit ownership of its native memory. Each
 * constructor passes a GeomPlate_Surface and numeric settings to a native creation function.
 * Surface, ApproxError and CriterionError then query that native object, with Surface returning a
 * Geom_BSplineSurface. Dispose or the finalizer deletes the native object only when this wrapper
 * owns it.
 */
namespace OCC.GeomPlate {
 using System;
 using System.Runtime.InteropServices;
 
 public class GeomPlate_MakeApprox : IDisposable {
  /// <summary>
  /// Set to a zero handle by Dispose, which is how later Dispose calls tell it already ran.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// repeated call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Set only for non-owning wrappers, keeping the parent reachable for as long as this wrapper
  /// lives.
  /// </summary>
  protected object swigParent;

  public GeomPlate_MakeApprox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomPlate_MakeApprox(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a missing object can still be passed to native code.
  /// </summary>
  public static HandleRef getCPtr(GeomPlate_MakeApprox obj) {
    return (obj == null) ? new HandleRef (null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose for wrappers that were never disposed explicitly.
  /// </summary>
  ~ GeomPlate_MakeApprox() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance makes a Dispose call and the finalizer run one at a time.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_MakeApprox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Continuity is passed as its integer value. The shorter overloads below drop trailing arguments
  /// and each call a separate native function.
  /// </summary>
  public GeomPlate_MakeApprox(GeomPlate_Surface SurfPlate, double Tol3d, int Nbmax, int dgmax, double dmax, int CritOrder, OCC.GeomAbs.GeomAbs_Shape Continuity, double EnlargeCoeff) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_MakeApprox__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(SurfPlate), Tol3d, Nbmax, dgmax, dmax, CritOrder, (int)Continuity, EnlargeCoeff), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_MakeApprox(GeomPlate_Surface SurfPlate, double Tol3d, int Nbmax, int dgmax, double dmax, int CritOrder, OCC.GeomAbs.GeomAbs_Shape Continuity) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_MakeApprox__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(SurfPlate), Tol3d, Nbmax, dgmax, dmax, CritOrder, (int)Continuity), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_MakeApprox(GeomPlate_Surface SurfPlate, double Tol3d, int Nbmax, int dgmax, double dmax, int CritOrder) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_MakeApprox__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(SurfPlate), Tol3d, Nbmax, dgmax, dmax, CritOrder), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_MakeApprox(GeomPlate_Surface SurfPlate, double Tol3d, int Nbmax, int dgmax, double dmax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_MakeApprox__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(SurfPlate), Tol3d, Nbmax, dgmax, dmax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native surface handle.
  /// </summary>
  public OCC.Geom.Geom_BSplineSurface Surface() {
    OCC.Geom.Geom_BSplineSurface ret = new OCC.Geom.Geom_BSplineSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_MakeApprox_Surface(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ApproxError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_MakeApprox_ApproxError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CriterionError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_MakeApprox_CriterionError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
