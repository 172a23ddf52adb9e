/*
 * Wraps a native object that finds extrema between two 2D curves, each limited to a parameter
 * range, and exposes its results to managed code. The six-argument constructor creates and owns
 * the native object, and every query method then reads from it through the same pointer, so
 * queries have to run before Dispose zeroes that pointer. After each native call, any exception
 * the native side left pending is rethrown here. The swigCMemOwn flag ensures this wrapper deletes
 * the native object at most once, whether Dispose is called directly or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Geom2dAPI {
public class Geom2dAPI_ExtremaCurveCurve : IDisposable {
  /// <summary>
  /// Keeping the pointer in a HandleRef keeps this wrapper reachable for the whole native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete so
  /// that a repeated Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public Geom2dAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Geom2dAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
      // A non-owning wrapper holds a reference to Parent, so the owning object cannot be collected
      // while this wrapper is reachable.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
  }

  public static HandleRef getCPtr(Geom2dAPI_ExtremaCurveCurve obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom2dAPI_ExtremaCurveCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from running the check-and-delete
    // sequence at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_ExtremaCurveCurve(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so later Dispose calls skip this block
        // entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every Dispose, including repeats, so the finalizer no longer fires after an
      // explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both curves go in as their transient handle pointers, along with the four bounds in argument
  /// order. True marks the new native object as owned, so Dispose will delete it.
  /// </summary>
  public Geom2dAPI_ExtremaCurveCurve(OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, double U1min, double U1max, double U2min, double U2max) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_ExtremaCurveCurve(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P1 and P2 are never reassigned. Their native pointers are passed instead, so whatever the
  /// native call writes ends up in the existing gp_Pnt2d objects the caller supplied.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt2d P1, ref OCC.gp.gp_Pnt2d P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_Points(swigCPtr, Index, OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Parameters(int Index, ref double U1, ref double U2) {
    // U1 and U2 are marshalled by reference, so values written by the native call appear directly
    // in the caller's variables.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_Parameters(swigCPtr, Index, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_Distance(swigCPtr, Index);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same output convention as Points: the caller's point objects receive the result
  /// through their native pointers, but no index is taken.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt2d P1, ref OCC.gp.gp_Pnt2d P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_NearestPoints(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LowerDistanceParameters(ref double U1, ref double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_LowerDistanceParameters(swigCPtr, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_ExtremaCurveCurve_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
