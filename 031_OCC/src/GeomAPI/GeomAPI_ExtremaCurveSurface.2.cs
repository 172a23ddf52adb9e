/*
 * Wraps a native curve-to-surface extrema object behind a handle and forwards each call to a
 * P/Invoke entry point. A constructor or Init gives it one curve and one surface, optionally with
 * Umin/Umax/Vmin/Vmax bounds. The queries then read that native object's results by index or as a
 * single lowest distance. Every call is followed by a pending-exception check that rethrows a
 * native failure. Dispose frees the native object only when this wrapper owns it, and the
 * finalizer calls Dispose as a fallback.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_ExtremaCurveSurface : IDisposable {
  /// <summary>
  /// Handle used by every native call. Wrapping it in HandleRef keeps this object alive until each
  /// call returns. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. Cleared first, so the delete runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only for non-owned native objects, so the owning wrapper stays reachable while this one
  /// is in use.
  /// </summary>
  protected object swigParent;
  public GeomAPI_ExtremaCurveSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_ExtremaCurveSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of dereferencing it.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_ExtremaCurveSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_ExtremaCurveSurface() {
     Dispose();
  }

  /// <summary>
  /// Locking this serialises an explicit Dispose with the finalizer. After the first call the
  /// handle is zero and nothing is deleted again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveSurface(swigCPtr);
        }
        // Reset whether or not the object was owned, so this wrapper no longer carries the old
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates an empty native object. The pending-exception check then throws from the constructor
  /// if native code failed.
  /// </summary>
  public GeomAPI_ExtremaCurveSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ExtremaCurveSurface(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds four bounds, passed in the order Umin, Umax, Vmin, Vmax, to the curve and surface.
  /// </summary>
  public GeomAPI_ExtremaCurveSurface(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S, double Umin, double Umax, double Vmin, double Vmax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), Umin, Umax, Vmin, Vmax), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads a new curve and surface into the same native object rather than building a new one.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounded variant of Init with the same four limits as the bounded constructor.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C, OCC.Geom.Geom_Surface S, double Umin, double Umax, double Vmin, double Vmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), OCC.Standard.Standard_Transient.getCPtr(S), Umin, Umax, Vmin, Vmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index arguments in Points, Parameters and Distance are not checked in C#. This native count is
  /// the value to loop against.
  /// </summary>
  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native handles of P1 and P2. The ref variables are not rebound, so both must
  /// be existing points for any result to reach them.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Points(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three doubles are written back by reference. Their meaning is defined natively and is not
  /// visible here.
  /// </summary>
  public void Parameters(int Index, ref double U, ref double V, ref double W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Parameters(swigCPtr, Index, ref U, ref V, ref W);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Distance(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_IsParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Requires constructed P1 and P2, for the same reason as Points.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_NearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same three-value layout as Parameters, but for the lowest distance, with no index.
  /// </summary>
  public void LowerDistanceParameters(ref double U, ref double V, ref double W) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_LowerDistanceParameters(swigCPtr, ref U, ref V, ref W);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
