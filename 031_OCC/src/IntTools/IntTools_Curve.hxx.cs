/*
 * Wraps a native curve object behind a managed handle. Every public method passes the stored
 * pointer to a native entry point on OCCwrapCSharpPINVOKE, then rethrows any exception the native
 * side recorded before it returns. Constructors get the pointer either from a native constructor,
 * in which case the wrapper owns it, or from a caller-supplied pointer with an explicit ownership
 * flag. An owning wrapper releases the native object once, from Dispose or the finalizer, and then
 * holds a zero handle. The curve getters return new owning wrappers, so each result needs its own
 * disposal.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;

public class IntTools_Curve : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// that receives it runs; it is reset to a zero handle after disposal, so any method called
  /// afterwards passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion, so a
  /// second Dispose, such as the finalizer running after an explicit call, does not delete again.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntTools_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntTools_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps a reference to its owner, so the owner cannot be collected and its
    // native memory freed while this wrapper still uses it.
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(IntTools_Curve obj) {
    // A null wrapper maps to a zero pointer, so native entry points receive a null object instead
    // of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on one instance. The handle test turns every
    // later call into a no-op apart from suppressing finalization.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntTools_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Curve__SWIG_0(), true) {
      // A native failure is stored as a pending exception and rethrown here, after the pointer has
      // already been wrapped with ownership.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each curve travels as its native pointer, and a null curve becomes a zero pointer. The shorter
  /// overloads call separate native constructors instead of supplying default tolerances from
  /// managed code.
  /// </summary>
  public IntTools_Curve(OCC.Geom.Geom_Curve the3dCurve3d, OCC.Geom2d.Geom2d_Curve the2dCurve1, OCC.Geom2d.Geom2d_Curve the2dCurve2, double theTolerance, double theTangentialTolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Curve__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(the3dCurve3d), OCC.Standard.Standard_Transient.getCPtr(the2dCurve1), OCC.Standard.Standard_Transient.getCPtr(the2dCurve2), theTolerance, theTangentialTolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_Curve(OCC.Geom.Geom_Curve the3dCurve3d, OCC.Geom2d.Geom2d_Curve the2dCurve1, OCC.Geom2d.Geom2d_Curve the2dCurve2, double theTolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Curve__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(the3dCurve3d), OCC.Standard.Standard_Transient.getCPtr(the2dCurve1), OCC.Standard.Standard_Transient.getCPtr(the2dCurve2), theTolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_Curve(OCC.Geom.Geom_Curve the3dCurve3d, OCC.Geom2d.Geom2d_Curve the2dCurve1, OCC.Geom2d.Geom2d_Curve the2dCurve2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Curve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(the3dCurve3d), OCC.Standard.Standard_Transient.getCPtr(the2dCurve1), OCC.Standard.Standard_Transient.getCPtr(the2dCurve2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurves(OCC.Geom.Geom_Curve the3dCurve, OCC.Geom2d.Geom2d_Curve the2dCurve1, OCC.Geom2d.Geom2d_Curve the2dCurve2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetCurves(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(the3dCurve), OCC.Standard.Standard_Transient.getCPtr(the2dCurve1), OCC.Standard.Standard_Transient.getCPtr(the2dCurve2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurve(OCC.Geom.Geom_Curve the3dCurve) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(the3dCurve));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFirstCurve2d(OCC.Geom2d.Geom2d_Curve the2dCurve1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetFirstCurve2d(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(the2dCurve1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSecondCurve2d(OCC.Geom2d.Geom2d_Curve the2dCurve2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetSecondCurve2d(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(the2dCurve2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double theTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetTolerance(swigCPtr, theTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTangentialTolerance(double theTangentialTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SetTangentialTolerance(swigCPtr, theTangentialTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom.Geom_Curve Curve() {
    // The returned pointer is wrapped with ownership, so each call yields a separate wrapper that
    // deletes its native object when disposed or finalized.
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_Curve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom2d.Geom2d_Curve FirstCurve2d() {
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_FirstCurve2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom2d.Geom2d_Curve SecondCurve2d() {
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_SecondCurve2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Tolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_Tolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TangentialTolerance() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_TangentialTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasBounds() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_HasBounds(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFirst and theLast are marshalled by reference, so the native call can overwrite them. The
  /// two points travel only as pointers to the caller's existing gp_Pnt objects, so the caller's
  /// variables are never reassigned and any result must land inside those objects.
  /// </summary>
  public bool Bounds(ref double theFirst, ref double theLast, ref OCC.gp.gp_Pnt theFirstPnt, ref OCC.gp.gp_Pnt theLastPnt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_Bounds(swigCPtr, ref theFirst, ref theLast, OCC.gp.gp_Pnt.getCPtr(theFirstPnt), OCC.gp.gp_Pnt.getCPtr(theLastPnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool D0(double thePar, ref OCC.gp.gp_Pnt thePnt) {
    // As in Bounds, thePnt is passed as a pointer, so the caller's variable keeps referring to the
    // same object.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_D0(swigCPtr, thePar, OCC.gp.gp_Pnt.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAbs.GeomAbs_CurveType Type() {
    // The native integer is cast to the enum without a range check, so a value outside the
    // declared members becomes an unnamed enum value.
    OCC.GeomAbs.GeomAbs_CurveType ret = (OCC.GeomAbs.GeomAbs_CurveType)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Curve_Type(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
