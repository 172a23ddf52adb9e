/*
 * Exposes a native geometry object and a set of static accessors. Each accessor calls one native
 * entry point and wraps the returned pointer in a new managed object. Every wrapper holds a raw
 * pointer and a flag that says whether it must free that native memory. Dispose, run explicitly or
 * from the finalizer, frees the memory at most once and then zeroes the pointer. After each native
 * call, a pending-exception slot is checked and any stored exception is thrown before a result is
 * returned, so native failures surface as managed exceptions.
 */
namespace OCC.gp {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class gp : IDisposable {
  /// <summary>
  /// Raw pointer to the native object. It becomes zero once disposed, and getCPtr hands it to
  /// native calls as it is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose. False when it only points at
  /// memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  public gp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the native memory, Parent is stored so the owning object stays
  /// reachable by the garbage collector for as long as this wrapper is.
  /// </summary>
  public gp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  protected object swigParent;

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(gp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes an explicit Dispose with the finalizer. The ownership
    // flag is cleared before the delete so a repeated call cannot free the memory twice, and the
    // pointer is zeroed even for non-owning wrappers.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the native value unchanged, but only after the pending-exception check passes.
  /// </summary>
  public static double Resolution() {
    double ret = OCCwrapCSharpPINVOKE.gp_Resolution();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each accessor from here on builds a new wrapper that owns its native result, so the caller
  /// should Dispose it. For example, calling Origin() twice yields two separate wrappers, each
  /// freeing its own pointer.
  /// </summary>
  public static gp_Pnt Origin() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.gp_Origin(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Dir DX() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.gp_DX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Dir DY() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.gp_DY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Dir DZ() {
    gp_Dir ret = new gp_Dir(OCCwrapCSharpPINVOKE.gp_DZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax1 OX() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax1 OY() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax1 OZ() {
    gp_Ax1 ret = new gp_Ax1(OCCwrapCSharpPINVOKE.gp_OZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax2 XOY() {
    gp_Ax2 ret = new gp_Ax2(OCCwrapCSharpPINVOKE.gp_XOY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax2 ZOX() {
    gp_Ax2 ret = new gp_Ax2(OCCwrapCSharpPINVOKE.gp_ZOX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax2 YOZ() {
    gp_Ax2 ret = new gp_Ax2(OCCwrapCSharpPINVOKE.gp_YOZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Pnt2d Origin2d() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.gp_Origin2d(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Dir2d DX2d() {
    gp_Dir2d ret = new gp_Dir2d(OCCwrapCSharpPINVOKE.gp_DX2d(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Dir2d DY2d() {
    gp_Dir2d ret = new gp_Dir2d(OCCwrapCSharpPINVOKE.gp_DY2d(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax2d OX2d() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_OX2d(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Ax2d OY2d() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.gp_OY2d(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native object. The check runs after construction, so a pending native
  /// exception escapes from the constructor itself.
  /// </summary>
  public gp() : this(OCCwrapCSharpPINVOKE.new_gp(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
