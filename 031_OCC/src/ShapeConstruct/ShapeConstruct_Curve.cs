/*
 * Wraps a native curve-adjustment object whose instance methods work on curve ends and given
 * points, convert curves to B-splines, and process knot arrays. Each instance method passes
 * swigCPtr first, so the native call acts on the object this wrapper holds. It then unwraps the
 * other arguments with getCPtr and rethrows any pending native exception before returning.
 * Overloads with fewer trailing flags call separate native entry points rather than filling in
 * values in C#. Only an owning wrapper deletes its native object, and it does so at most once.
 */
namespace OCC.ShapeConstruct {

using System;
using System.Runtime.InteropServices;

public class ShapeConstruct_Curve : IDisposable {
  /// <summary>
  /// Native object that every instance method operates on. It becomes IntPtr.Zero after Dispose,
  /// and later calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object or just drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeConstruct_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public ShapeConstruct_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a borrowed pointer needs its parent kept reachable.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null becomes a zero handle for native calls.
  /// </summary>
  public static HandleRef getCPtr(ShapeConstruct_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Falls back to Dispose when the caller never disposed the wrapper.
  /// </summary>
  ~ShapeConstruct_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second call skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeConstruct_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Sends the 3D curve and the points P1 and P2 as pointers, passes take1 and take2 unchanged, and
  /// returns the native bool. Any change made natively is seen through the caller's existing
  /// wrappers.
  /// </summary>
  public bool AdjustCurve(OCC.Geom.Geom_Curve C3D, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, bool take1, bool take2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), take1, take2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits take2 and calls its own native entry point, so the value used in its place is not chosen
  /// here.
  /// </summary>
  public bool AdjustCurve(OCC.Geom.Geom_Curve C3D, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, bool take1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), take1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both flags and also calls a separate native entry point.
  /// </summary>
  public bool AdjustCurve(OCC.Geom.Geom_Curve C3D, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like AdjustCurve, but also passes the two curve parameters U1 and U2.
  /// </summary>
  public bool AdjustCurveSegment(OCC.Geom.Geom_Curve C3D, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, double U1, double U2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurveSegment(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), U1, U2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 2D counterpart using gp_Pnt2d points. Its three overloads mirror the 3D ones, and each has its
  /// own native entry point.
  /// </summary>
  public bool AdjustCurve2d(OCC.Geom2d.Geom2d_Curve C2D, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, bool take1, bool take2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve2d__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C2D), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), take1, take2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AdjustCurve2d(OCC.Geom2d.Geom2d_Curve C2D, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, bool take1) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve2d__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C2D), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), take1);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AdjustCurve2d(OCC.Geom2d.Geom2d_Curve C2D, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_AdjustCurve2d__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C2D), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper that owns the native B-spline built from C over first..last with
  /// precision prec. Disposing the wrapper frees that curve.
  /// </summary>
  public OCC.Geom.Geom_BSplineCurve ConvertToBSpline(OCC.Geom.Geom_Curve C, double first, double last, double prec) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_ConvertToBSpline__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), first, last, prec), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same conversion for a 2D curve, through a separate native entry point.
  /// </summary>
  public OCC.Geom2d.Geom2d_BSplineCurve ConvertToBSpline(OCC.Geom2d.Geom2d_Curve C, double first, double last, double prec) {
    OCC.Geom2d.Geom2d_BSplineCurve ret = new OCC.Geom2d.Geom2d_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_ConvertToBSpline__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C), first, last, prec), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is needed. The array is passed as a pointer, so any native
  /// edits are visible through the caller's knots wrapper.
  /// </summary>
  public static bool FixKnots(OCC.TColStd.TColStd_HArray1OfReal knots) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_FixKnots__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// knots is taken by ref, yet only its native pointer crosses the boundary. The C# reference
  /// stays the same, and any edits land in the native array it wraps.
  /// </summary>
  public static bool FixKnots(ref OCC.TColStd.TColStd_Array1OfReal knots) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeConstruct_Curve_FixKnots__SWIG_1(OCC.TColStd.TColStd_Array1OfReal.getCPtr(knots));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native instance, then rethrows any pending native exception.
  /// </summary>
  public ShapeConstruct_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeConstruct_Curve(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
