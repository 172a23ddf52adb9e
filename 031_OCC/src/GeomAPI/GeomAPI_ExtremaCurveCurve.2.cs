/*
 * Holds a handle to a native curve-to-curve extrema object and forwards every query to it through
 * P/Invoke entry points. A constructor or Init supplies two curves, optionally with a min/max pair
 * for each. The count, indexed and lowest-distance queries then read from that same native object.
 * After each native call, a pending native exception is checked for and rethrown. Dispose, called
 * directly or from the finalizer, deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.GeomAPI {
public class GeomAPI_ExtremaCurveCurve : IDisposable {
  /// <summary>
  /// Native handle passed to every entry point. HandleRef keeps this wrapper reachable for the
  /// length of each native call, and Dispose resets the handle to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed native objects. The reference keeps the parent wrapper from being
  /// collected while this wrapper still uses memory the parent owns.
  /// </summary>
  protected object swigParent;
  public GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the null check happens here rather than as a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GeomAPI_ExtremaCurveCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets the garbage collector release the native object when Dispose was never called.
  /// </summary>
  ~GeomAPI_ExtremaCurveCurve() {
     Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit call from both entering the delete. Once the handle
  /// is zero, only SuppressFinalize runs, so repeated calls are harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveCurve(swigCPtr);
        }
        // Zeroed even when not owned, so later calls pass a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created before the body runs. The body's check then turns any native
  /// failure into an exception thrown from this constructor.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ExtremaCurveCurve(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-curve form, but also hands the native constructor U1min/U1max alongside C1 and
  /// U2min/U2max alongside C2, in that argument order.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reuses the existing native object for a new pair of curves, so no new wrapper or native
  /// allocation is made.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.Geom.Geom_Curve C1, OCC.Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C1), OCC.Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points, Parameters and Distance pass their Index to native code without any check here. Any
  /// range limit is enforced natively, and this count is the value to bound a loop with.
  /// </summary>
  public int NbExtrema() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NbExtrema(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handles of P1 and P2 cross over, so the ref variables themselves are never
  /// reassigned. Output can only reach the caller through the existing point objects, which must be
  /// non-null or a zero handle is sent.
  /// </summary>
  public void Points(int Index, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Points(swigCPtr, Index, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 are marshalled by reference, so values written natively appear in the caller's
  /// variables after the call.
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
  /// Like Points, this needs already-constructed P1 and P2, because only their handles are passed.
  /// </summary>
  public void NearestPoints(ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NearestPoints(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no index; the native object decides which pair of parameters to return.
  /// </summary>
  public void LowerDistanceParameters(ref double U1, ref double U2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_LowerDistanceParameters(swigCPtr, ref U1, ref U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double LowerDistance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_LowerDistance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
