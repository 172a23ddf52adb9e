/*
 * Wraps a native multi-curve object behind a HandleRef and forwards each call to a matching entry
 * point in OCCwrapCSharpPINVOKE. The public constructors create the native object and take
 * ownership of it, while the IntPtr constructors adopt an existing pointer with whatever ownership
 * flag the caller gives. After every native call the wrapper checks SWIGPendingException and
 * rethrows any exception the native side recorded, so failures surface as managed exceptions on
 * the calling thread. Returned values either own their native object and free it on disposal
 * (Pole, Pole2d), or borrow memory from this object and keep it alive through their parent
 * reference (Value by index).
 */
namespace OCC.AppParCurves {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class AppParCurves_MultiCurve : IDisposable {
  /// <summary>
  /// Native pointer; reset to IntPtr.Zero once disposed, which is how Dispose recognises a second
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before the delete so the
  /// object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of borrowed memory so the garbage collector cannot finalize that owner, and
  /// free the memory, while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  public AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for non-owning wrappers; an owning wrapper needs nothing else kept alive.
  /// </summary>
  public AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(AppParCurves_MultiCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: frees owned native memory if Dispose was never called explicitly.
  /// </summary>
  ~AppParCurves_MultiCurve() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object so an explicit call and the finalizer cannot both pass the
  /// ownership check. Example: the first call on an owning wrapper deletes and zeroes the handle; a
  /// second call finds IntPtr.Zero and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor asks native code for a new object and passes ownership true, so
  /// Dispose or the finalizer deletes it.
  /// </summary>
  public AppParCurves_MultiCurve() : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_0(), true) {
    // The pending-exception check follows the native call, so the object already holds the
    // returned pointer when the throw happens.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiCurve(int NbPol) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_1(NbPol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiCurve(AppParCurves_Array1OfMultiPoint tabMU) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiCurve__SWIG_2(AppParCurves_Array1OfMultiPoint.getCPtr(tabMU)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNbPoles(int nbPoles) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_SetNbPoles(swigCPtr, nbPoles);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(int Index, AppParCurves_MultiPoint MPoint) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_SetValue(swigCPtr, Index, AppParCurves_MultiPoint.getCPtr(MPoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbCurves() {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_NbCurves(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbPoles() {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_NbPoles(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int Degree() {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Degree(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Dimension(int CuIndex) {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Dimension(swigCPtr, CuIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TabPnt is never reassigned despite ref; only the handle of the array it refers to reaches
  /// native code, so the caller's array object is the one passed in.
  /// </summary>
  public void Curve(int CuIndex, ref TColgp.TColgp_Array1OfPnt TabPnt) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Curve__SWIG_0(swigCPtr, CuIndex, TColgp.TColgp_Array1OfPnt.getCPtr(TabPnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Curve(int CuIndex, ref TColgp.TColgp_Array1OfPnt2d TabPnt) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Curve__SWIG_1(swigCPtr, CuIndex, TColgp.TColgp_Array1OfPnt2d.getCPtr(TabPnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is returned with ownership false and this as parent: disposing it leaves the
  /// native point untouched, and holding it keeps this curve from being finalized.
  /// </summary>
  public AppParCurves_MultiPoint Value(int Index) {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_0(swigCPtr, Index), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point owns its native object (ownership true), so the caller disposes it
  /// independently of this curve.
  /// </summary>
  public gp.gp_Pnt Pole(int CuIndex, int Nieme) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Pole(swigCPtr, CuIndex, Nieme), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Pole, for 2d poles.
  /// </summary>
  public gp.gp_Pnt2d Pole2d(int CuIndex, int Nieme) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Pole2d(swigCPtr, CuIndex, Nieme), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(int CuIndex, double x, double dx, double y, double dy, double z, double dz) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Transform(swigCPtr, CuIndex, x, dx, y, dy, z, dz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform2d(int CuIndex, double x, double dx, double y, double dy) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Transform2d(swigCPtr, CuIndex, x, dx, y, dy);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen by the point type: gp_Pnt goes to the 3d entry point, gp_Pnt2d to the
  /// 2d one.
  /// </summary>
  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt Pt) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt2d Pt) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_2(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Curve, the ref parameters are not reassigned; the wrappers passed in carry the native
  /// objects handed to the native call.
  /// </summary>
  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is passed as a raw handle; a null wrapper becomes a zero pointer.
  /// </summary>
  public virtual void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
