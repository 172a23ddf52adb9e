/*
 * Keeps a handle to a native surface-to-surface extrema object and relays each method to a
 * matching P/Invoke entry point. The two surfaces come from a constructor or Init, either alone or
 * with eight parameter bounds, U1min through V2max. Queries afterwards read that one native
 * object: a count, per-index points, parameters and distances, and the lowest distance with its
 * parameters. Each relay checks for and rethrows a pending native exception before returning.
 * Disposal deletes the native object only if this wrapper owns it, and the finalizer invokes
 * Dispose when the caller did not.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_ExtremaSurfaceSurface : IDisposable {
  /// <summary>
  /// Native pointer wrapped in HandleRef, so this object cannot be collected mid-call. Zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Only when true does Dispose delete the native object, and it is cleared before
  /// that delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only when the native memory belongs to another wrapper, keeping that wrapper reachable.
  /// </summary>
  protected object swigParent;
  public GeomAPI_ExtremaSurfaceSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_ExtremaSurfaceSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null wrappers become a zero handle, so callers can pass null without a managed exception here.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_ExtremaSurfaceSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_ExtremaSurfaceSurface() {
     Dispose();
  }

  /// <summary>
  /// Serialised on this object so the finalizer and an explicit call cannot both delete. The
  /// zero-handle check makes later calls a no-op apart from SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaSurfaceSurface(swigCPtr);
        }
        // Cleared for borrowed objects as well, so the wrapper keeps no pointer after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native object. A failure is raised by the check in the body.
  /// </summary>
  public GeomAPI_ExtremaSurfaceSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaSurfaceSurface__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ExtremaSurfaceSurface(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaSurfaceSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The eight bounds go across in the order U1min, U1max, V1min, V1max, U2min, U2max, V2min,
  /// V2max, the first four alongside S1 and the last four alongside S2.
  /// </summary>
  public GeomAPI_ExtremaSurfaceSurface(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, double U1min, double U1max, double V1min, double V1max, double U2min, double U2max, double V2min, double V2max) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaSurfaceSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), U1min, U1max, V1min, V1max, U2min, U2max, V2min, V2max), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reloads the existing native object with two new surfaces, keeping the same wrapper.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounded Init, using the same eight-value order as the bounded constructor.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, double U1min, double U1max, double V1min, double V1max, double U2min, double U2max, double V2min, double V2max) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S1), OCC.Standard.Standard_Transient.getCPtr(S2), U1min, U1max, V1min, V1max, U2min, U2max, V2min, V2max);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index values passed to Points, Parameters and Distance are forwarded unchecked. Use this count
  /// to bound them.
  /// </summary>
  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P1 and P2 are passed as native handles only, so the ref variables are never replaced. They
  /// must already hold points to receive anything.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_Points(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four doubles come back through ref marshalling: U1, V1 and then U2, V2, in the parameter order
  /// shown.
  /// </summary>
  public void Parameters(int Index, ref double U1, ref double V1, ref double U2, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_Parameters(swigCPtr, Index, ref U1, ref V1, ref U2, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_Distance(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_IsParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills existing P1 and P2 through their handles, as Points does.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_NearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index-free counterpart of Parameters for the lowest distance, with the same four-value order.
  /// </summary>
  public void LowerDistanceParameters(ref double U1, ref double V1, ref double U2, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_LowerDistanceParameters(swigCPtr, ref U1, ref V1, ref U2, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaSurfaceSurface_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
