/*
 * Holds a native extrema query between two Geom_Curve objects and reads its results back. A query
 * is set up either by a curve-taking constructor or by the parameterless constructor followed by
 * Init, which acts on the same native object and can be called again. Some getters take an index
 * (Points, Parameters, Distance) while others report one nearest answer (NearestPoints,
 * LowerDistance and the Total variants). Every call checks the pending-exception flag once the
 * native step is done, and after Dispose the handle is zero, so later calls pass a zero pointer.
 */
namespace OCC.GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_ExtremaCurveCurve : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose calls the native delete only while this is true, and it clears the flag first so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for a non-owning wrapper, so that object stays reachable while this
    // wrapper is.
    if( !cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GeomAPI_ExtremaCurveCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 414
  #pragma warning restore 414

  ~GeomAPI_ExtremaCurveCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose can be reached from user code and from the finalizer; the lock keeps the test and
    // the zeroing of the handle together for each caller.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native query; Init must supply the curves before any result is read.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ExtremaCurveCurve(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four bounds are passed on unchanged in the order U1min, U1max, U2min, U2max; nothing on
  /// this side checks that a min lies below its max.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on the existing native object in swigCPtr rather than allocating a new one, and it takes
  /// its bounds in the same order and without checks, just like the bounded constructor.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P1 and P2 are never reassigned here: only their native handles are passed, so any output has
  /// to go into the gp_Pnt objects the caller already holds, and a null point is sent as a zero
  /// handle. Index is not range-checked on this side.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Points(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the point outputs, U1 and U2 are passed by ref into the native call itself, so the
  /// native side can overwrite the caller's doubles directly.
  /// </summary>
  public void Parameters(int Index, ref double U1, ref double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Parameters(swigCPtr, Index, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Distance(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_IsParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no index; like Points, it passes the caller's gp_Pnt objects by handle and leaves the
  /// ref variables themselves untouched.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LowerDistanceParameters(ref double U1, ref double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_LowerDistanceParameters(swigCPtr, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call; the points are passed by handle as in
  /// NearestPoints.
  /// </summary>
  public bool TotalNearestPoints(ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_TotalNearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is returned from the native call, and U1 and U2 are passed by ref as in Parameters.
  /// </summary>
  public bool TotalLowerDistanceParameters(ref double U1, ref double U2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_TotalLowerDistanceParameters(swigCPtr, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TotalLowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_TotalLowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
