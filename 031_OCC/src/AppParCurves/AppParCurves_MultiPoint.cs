/*
 * Wraps a native multi-point object the same way: a HandleRef to native memory, an ownership flag
 * that decides whether Dispose deletes it, and a check of SWIGPendingException after every native
 * call. Instances can own their native object, when built by the public constructors, or borrow
 * one, as AppParCurves_MultiCurve.Value does by passing ownership false and itself as parent.
 * Point and Point2d return wrappers that own their native objects, and the setters pass the given
 * point's handle straight through.
 */
namespace OCC.AppParCurves {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class AppParCurves_MultiPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; false for borrowed instances.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owner of borrowed memory reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only when this wrapper does not own the memory.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(AppParCurves_MultiPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiPoint() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deletion and the handle zeroed afterwards, so repeated calls,
  /// serialized by the lock, delete at most once. A borrowed instance only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Public constructors take ownership of the new native object.
  /// </summary>
  public AppParCurves_MultiPoint() : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiPoint(int NbPoints, int NbPoints2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_1(NbPoints, NbPoints2d), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiPoint(TColgp.TColgp_Array1OfPnt tabP) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(tabP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_MultiPoint(TColgp.TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_3(TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arrays' handles go to a single native constructor; a null array becomes a zero pointer.
  /// </summary>
  public AppParCurves_MultiPoint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfPnt2d tabP2d) : this(OCCwrapCSharpPINVOKE.new_AppParCurves_MultiPoint__SWIG_4(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPoint(int Index, gp.gp_Pnt Point) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_SetPoint(swigCPtr, Index, gp.gp_Pnt.getCPtr(Point));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point owns its native object and is disposed separately from this one.
  /// </summary>
  public gp.gp_Pnt Point(int Index) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Point(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPoint2d(int Index, gp.gp_Pnt2d Point) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_SetPoint2d(swigCPtr, Index, gp.gp_Pnt2d.getCPtr(Point));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Pnt2d Point2d(int Index) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Point2d(swigCPtr, Index), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Dimension(int Index) {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Dimension(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts come from native code on each call; nothing is cached on the managed side.
  /// </summary>
  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_NbPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints2d() {
    int ret = OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_NbPoints2d(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(int CuIndex, double x, double dx, double y, double dy, double z, double dz) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Transform(swigCPtr, CuIndex, x, dx, y, dy, z, dz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform2d(int CuIndex, double x, double dx, double y, double dy) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Transform2d(swigCPtr, CuIndex, x, dx, y, dy);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null stream wrapper is passed as a zero pointer.
  /// </summary>
  public virtual void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
