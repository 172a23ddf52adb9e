/*
 * Wraps a native point-on-curve projection object in a managed class, forwarding each call through
 * OCCwrapCSharpPINVOKE with the native handle held in swigCPtr. A constructor or Init sets up the
 * native object from a point, a curve and optionally a Umin/Usup pair. Perform passes a new point,
 * and the query methods read results either by index or as a single lowest value. After every call
 * the code checks SWIGPendingException, so a native failure surfaces as a managed exception.
 * Dispose or the finalizer frees the native object only when this wrapper owns it.
 */
namespace OCC.GeomAPI {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class GeomAPI_ProjectPointOnCurve : global::System.IDisposable {
  /// <summary>
  /// Native handle; HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so
  /// the finalizer cannot free the native object mid-call. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of borrowed native memory so that owner stays alive while this wrapper uses
  /// the pointer.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false, the caller keeps responsibility for
  /// freeing it.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public GeomAPI_ProjectPointOnCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for borrowed pointers, since an owned object needs nothing else
    // alive to stay valid.
    if (!cMemoryOwn)
    	swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GeomAPI_ProjectPointOnCurve obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GeomAPI_ProjectPointOnCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking stops Dispose racing with itself, for example an explicit call against the finalizer
    // thread. Calling twice is harmless: the first call deletes and zeroes the handle, and the
    // second finds zero and only suppresses finalization again.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GeomAPI_ProjectPointOnCurve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructors return a new object that this wrapper owns (true), so Dispose will
  /// delete it.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve() : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_0(), true) {
    // Native errors are parked in SWIGPendingException instead of being thrown across the
    // boundary; this rethrows them so a failed construction does not go unnoticed.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve goes through the Standard_Transient base getCPtr, so a null Curve is passed as a
  /// zero pointer.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Curve Curve) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAPI_ProjectPointOnCurve(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Curve Curve, double Umin, double Usup) : this(OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_2(OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve), Umin, Usup), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Curve Curve) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Init__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt P, OCC.Geom.Geom_Curve Curve, double Umin, double Usup) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Init__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.Standard.Standard_Transient.getCPtr(Curve), Umin, Usup);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes no point; Perform is the only other member here that supplies one to an
  /// existing object.
  /// </summary>
  public void Init(OCC.Geom.Geom_Curve Curve, double Umin, double Usup) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Init__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve), Umin, Usup);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.gp.gp_Pnt P) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Perform(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NbPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt Point(int Index) {
    // The returned gp_Pnt is marked as owning the native point it receives, so disposing it frees
    // that memory separately from this object.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Point(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter(int Index) {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Parameter__SWIG_0(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the result into U by reference instead of returning it.
  /// </summary>
  public void Parameter(int Index, ref double U) {
    OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Parameter__SWIG_1(swigCPtr, Index, ref U);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Distance(int Index) {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Distance(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt NearestPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NearestPoint(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LowerDistanceParameter() {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistanceParameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LowerDistance() {
    double ret = OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
