/*
 * Holds a native extrema query between a Geom_Curve and a Geom_Surface, following the same
 * lifecycle as the curve-curve query: construct with inputs, or construct empty and call Init,
 * then read results. Each parameter query yields three values per result (W, U, V) instead of two.
 * Every native call is followed by the pending-exception check, and a disposed instance keeps a
 * zero handle that is passed to any later call.
 */
namespace OCC.GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_ExtremaCurveSurface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose calls delete_GeomAPI_ExtremaCurveSurface only while this is true, and it clears the
  /// flag beforehand so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public GeomAPI_ExtremaCurveSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_ExtremaCurveSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only when this wrapper does not own the pointer, which keeps that object
    // reachable alongside this one.
    if( !cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GeomAPI_ExtremaCurveSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 414
  #pragma warning restore 414

  ~GeomAPI_ExtremaCurveSurface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      // A zero handle means Dispose already ran or no pointer was given, so there is nothing to
      // release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Empty native query; Init has to be called before results are read.
  /// </summary>
  public GeomAPI_ExtremaCurveSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ExtremaCurveSurface(OCC.Geom.Geom_Curve Curve, OCC.Geom.Geom_Surface Surface) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six bounds are passed on unchanged in the order Wmin, Wmax, Umin, Umax, Vmin, Vmax; a
  /// swapped pair goes through as given.
  /// </summary>
  public GeomAPI_ExtremaCurveSurface(OCC.Geom.Geom_Curve Curve, OCC.Geom.Geom_Surface Surface, double Wmin, double Wmax, double Umin, double Umax, double Vmin, double Vmax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveSurface__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface), Wmin, Wmax, Umin, Umax, Vmin, Vmax), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve Curve, OCC.Geom.Geom_Surface Surface) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses the native object already in swigCPtr, with the same argument order as the bounded
  /// constructor.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve Curve, OCC.Geom.Geom_Surface Surface, double Wmin, double Wmax, double Umin, double Umax, double Vmin, double Vmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), OCC.Standard.Standard_Transient.getCPtr(Surface), Wmin, Wmax, Umin, Umax, Vmin, Vmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handles of P1 and P2 are passed, so output can only reach the caller's existing
  /// gp_Pnt objects; a null point becomes a zero handle and Index is not checked here.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Points(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// W, U and V are passed by ref in that order, the same order as the bound pairs given to Init.
  /// </summary>
  public void Parameters(int Index, ref double W, ref double U, ref double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_Parameters(swigCPtr, Index, ref W, ref U, ref V);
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
  /// Like Points but without an index; PC and PS go through by handle, and the ref variables are
  /// not reassigned.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt PC, ref OCC.gp.gp_Pnt PS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_NearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(PC), OCC.gp.gp_Pnt.getCPtr(PS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// W, U and V are passed by ref in the same order as in Parameters, but no index is given.
  /// </summary>
  public void LowerDistanceParameters(ref double W, ref double U, ref double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_LowerDistanceParameters(swigCPtr, ref W, ref U, ref V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveSurface_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
