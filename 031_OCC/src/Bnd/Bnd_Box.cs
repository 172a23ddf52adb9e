/*
 * Wraps a native box object, whose bounds read back as six minimum and maximum coordinates, behind
 * a managed class that passes an unmanaged pointer to the interop class OCCwrapCSharpPINVOKE on
 * every call. Each public method forwards its arguments to one native entry point, then checks
 * that class's pending-exception slot and rethrows any recorded error, so native failures reach
 * callers as managed exceptions after the call returns. Ownership is tracked per instance: owning
 * wrappers delete their pointer on Dispose or finalization, and borrowed wrappers only forget it.
 * Returned boxes and points are wrapped as owned, and the nested CRef struct chooses between
 * sharing a wrapper and copying it.
 */
namespace OCC.Bnd {

using System;
using System.Runtime.InteropServices;

public class Bnd_Box : IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable while each native call
  /// that receives it runs, so the finalizer cannot free the pointer mid-call. It becomes
  /// IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only for borrowed pointers, keeping the given parent reachable for as long as this
  /// wrapper is, for pointers that refer to memory held elsewhere.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer: cMemoryOwn true makes this wrapper delete it on Dispose,
  /// false leaves deletion to whoever owns it.
  /// </summary>
  public Bnd_Box(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// As above, plus a parent reference kept only when the pointer is borrowed. For example, (p,
  /// false, owner) stores owner, while (p, true, owner) discards it because this wrapper frees p
  /// itself.
  /// </summary>
  public Bnd_Box(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Unwraps a wrapper for passing to native code; a null wrapper yields a zero handle instead of
  /// throwing, so the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Bnd_Box obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Finalizer path for wrappers never disposed explicitly; it reuses Dispose, so owned native memory
/// is still released.
/// </summary>
~Bnd_Box() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: the first deletes the object if owned and zeroes the handle, and a
  /// second finds a zero handle and only suppresses finalization again. Locking on the instance
  /// serializes concurrent Dispose calls, so the delete cannot run twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Box(swigCPtr);
        }
        // Zeroed for owned and borrowed pointers alike, so later method calls pass a null pointer
        // rather than a released one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the pointer is released the finalizer has nothing left to do; this also runs when the
      // handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created first, in the chained constructor, and wrapped as owned; the
  /// error check then runs in this body.
  /// </summary>
  public Bnd_Box() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Box__SWIG_0(), true) {
    // Repeated after every native call: native errors are stored in a pending slot instead of
    // crossing the boundary, and Retrieve hands that exception back to be thrown here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned box from two points passed as handles, so both points must still hold live
  /// pointers; a null point is passed as a zero handle through getCPtr.
  /// </summary>
  public Bnd_Box(OCC.gp.gp_Pnt theMin, OCC.gp.gp_Pnt theMax) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Bnd_Box__SWIG_1(OCC.gp.gp_Pnt.getCPtr(theMin), OCC.gp.gp_Pnt.getCPtr(theMax)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetWhole and SetVoid change the native object in place, so every wrapper or CRef that shares
  /// this pointer sees the change.
  /// </summary>
  public void SetWhole() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_SetWhole(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVoid() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_SetVoid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Set and Add overloads each map to a distinct numbered native entry; C# picks the overload
  /// from the argument types at compile time, not from runtime values.
  /// </summary>
  public void Set(OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Set__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Set__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The six-argument form and the three-argument form below go to separate native entries;
  /// arguments pass in the order their parameter names give, with the minimum x, y, z first and
  /// then the maximum.
  /// </summary>
  public void Update(double aXmin, double aYmin, double aZmin, double aXmax, double aYmax, double aZmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Update__SWIG_0(swigCPtr, aXmin, aYmin, aZmin, aXmax, aYmax, aZmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(double X, double Y, double Z) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Update__SWIG_1(swigCPtr, X, Y, Z);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a value held in the native object on every call, with no managed cache; SetGap and
  /// Enlarge below each send a tolerance into that object.
  /// </summary>
  public double GetGap() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_GetGap(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGap(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_SetGap(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Enlarge(double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Enlarge(swigCPtr, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref parameters let the native call write all six results back into the caller's variables,
  /// which C# requires to be assigned before the call.
  /// </summary>
  public void Get(ref double theXmin, ref double theYmin, ref double theZmin, ref double theXmax, ref double theYmax, ref double theZmax) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Get(swigCPtr, ref theXmin, ref theYmin, ref theZmin, ref theXmax, ref theYmax, ref theZmax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new point wrapper that owns its native object (flag true), so disposing it leaves
  /// this box untouched; CornerMax works the same way.
  /// </summary>
  public OCC.gp.gp_Pnt CornerMin() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_CornerMin(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt CornerMax() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_CornerMax(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Open method is a separate native call that keeps no managed state, so the result is
  /// visible only through the native object and the IsOpen queries.
  /// </summary>
  public void OpenXmin() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenXmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenXmax() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenXmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenYmin() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenYmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenYmax() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenYmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenZmin() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenZmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OpenZmax() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_OpenZmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsOpen and the per-side queries read native state on every call, so they reflect Open, Set or
  /// Add calls made through any wrapper that shares this pointer.
  /// </summary>
  public bool IsOpen() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpen(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenXmin() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenXmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenXmax() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenXmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenYmin() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenYmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenYmax() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenYmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenZmin() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenZmin(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpenZmax() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOpenZmax(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsWhole() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsWhole(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVoid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsVoid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tolerance passes through unchanged; IsYThin, IsZThin and IsThin take the same form.
  /// </summary>
  public bool IsXThin(double tol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsXThin(swigCPtr, tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsYThin(double tol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsYThin(swigCPtr, tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsZThin(double tol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsZThin(swigCPtr, tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsThin(double tol) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsThin(swigCPtr, tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a separate owned wrapper that is disposed independently of this one; T passes as
  /// a handle, and a null T becomes a zero handle.
  /// </summary>
  public Bnd_Box Transformed(OCC.gp.gp_Trsf T) {
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Transformed(swigCPtr, OCC.gp.gp_Trsf.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Other is read through its handle during the call; after Other is disposed its handle is zero,
  /// and the native call receives a null pointer.
  /// </summary>
  public void Add(Bnd_Box Other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Add__SWIG_0(swigCPtr, Bnd_Box.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Add__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Add__SWIG_2(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.gp.gp_Dir D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Add__SWIG_3(swigCPtr, OCC.gp.gp_Dir.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each IsOut overload is bound to its own native entry by argument types; the overloads that
  /// take a Bnd_Box unwrap it with getCPtr, so a null or disposed box arrives as a null pointer.
  /// </summary>
  public bool IsOut(OCC.gp.gp_Pnt P) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_0(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Lin L) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_1(swigCPtr, OCC.gp.gp_Lin.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Pln P) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_2(swigCPtr, OCC.gp.gp_Pln.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(Bnd_Box Other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_3(swigCPtr, Bnd_Box.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(Bnd_Box Other, OCC.gp.gp_Trsf T) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_4(swigCPtr, Bnd_Box.getCPtr(Other), OCC.gp.gp_Trsf.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Trsf T1, Bnd_Box Other, OCC.gp.gp_Trsf T2) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_5(swigCPtr, OCC.gp.gp_Trsf.getCPtr(T1), Bnd_Box.getCPtr(Other), OCC.gp.gp_Trsf.getCPtr(T2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOut(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, OCC.gp.gp_Dir D) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_IsOut__SWIG_6(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Dir.getCPtr(D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both boxes go to native code as handles, and the double comes back as it is after the error
  /// check.
  /// </summary>
  public double Distance(Bnd_Box Other) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Distance(swigCPtr, Bnd_Box.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no stream argument; the native side alone decides where the output goes.
  /// </summary>
  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SquareExtent() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_SquareExtent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Transformed, wraps the returned pointer as a new owned box; HasFinitePart below can be
  /// queried first.
  /// </summary>
  public Bnd_Box FinitePart() {
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_FinitePart(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFinitePart() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_HasFinitePart(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque handle type from the interop layer and theDepth passes as given; the
  /// single-argument overload below uses a separate native entry that takes no depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStreamPos is ref, so the native call can read a starting position and write a new one back;
  /// the bool result is returned only after the error check.
  /// </summary>
  public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an independent owned copy whose lifetime is separate from this box; CRef.AsCopy
  /// relies on it.
  /// </summary>
  public Bnd_Box MakeCopy() {
    Bnd_Box ret = new Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.Bnd_Box_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds a box wrapper and defers the choice of access: AsReference shares the same wrapper and
  /// native object, and AsCopy makes an independent one. A default CRef holds a null Ptr.
  /// </summary>
  public struct CRef
  {
    public Bnd_Box Ptr;

    public CRef(Bnd_Box ptr)
    {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the very same wrapper, so changes through it affect the original, and disposing it
    /// disposes the original too.
    /// </summary>
    public Bnd_Box AsReference()
    {
      return Ptr;
    }

    /// <summary>
    /// Calls MakeCopy on Ptr, so a null Ptr, as in a default-constructed CRef, throws
    /// NullReferenceException here.
    /// </summary>
    public Bnd_Box AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }

}

}
