/*
 * Wraps a four-component unsigned-integer vector that lives in native memory and exposes it to C#
 * through a HandleRef and static calls on OCCwrapCSharpPINVOKE. Every constructor and method
 * forwards to one native entry point, then checks SWIGPendingException and rethrows whatever the
 * native side recorded, so a native error surfaces as a managed exception right after the call
 * that caused it. Methods that return a vector wrap the returned pointer in a new Graphic3d_Vec2u,
 * Graphic3d_Vec3u or Graphic3d_Vec4u that owns it, so each such result needs its own Dispose.
 * Dispose, also reached from the finalizer, frees the native object only when this wrapper owns
 * it, and the wrapper's pointer is zero afterwards.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.Graphic3d {

using OCC.SWIG;
/// <summary>
/// A wrapper is usable only while swigCPtr holds a non-zero address. After Dispose, the methods
/// below still pass the zeroed handle straight to native code, because no managed check stops them,
/// so callers must not touch a disposed instance.
/// </summary>
public class Graphic3d_Vec4u : IDisposable {
  /// <summary>
  /// Native address of the wrapped vector. Wrapping it in a HandleRef tied to this object keeps the
  /// wrapper reachable for the length of each native call, so the finalizer cannot run in the
  /// middle of one. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// calling delete, so a later pass through Dispose can never free the same memory twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Assigned only by the three-argument constructor, and only when the memory is borrowed. This
  /// keeps Parent reachable from this wrapper for as long as the wrapper lives.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the caller keeps the duty of freeing
  /// it, and Dispose merely forgets the address.
  /// </summary>
  public Graphic3d_Vec4u(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, except that borrowed memory also records Parent. When
  /// cMemoryOwn is true, Parent is ignored, because this wrapper frees the memory itself.
  /// </summary>
  public Graphic3d_Vec4u(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers hand this object to native code. A null argument yields a zero handle
  /// rather than an exception, so a null vector reaches the native call as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec4u obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the caller never did, so owned native memory is still released, though at a
  /// moment the garbage collector chooses.
  /// </summary>
  ~Graphic3d_Vec4u() {
    Dispose();
  }

  /// <summary>
  /// Locking on this makes concurrent Dispose calls, including one from the finalizer thread, run
  /// one at a time. Example: disposing an owning wrapper twice deletes the native object on the
  /// first call, while the second finds a zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec4u(swigCPtr);
        }
        // Zeroed for owned and borrowed objects alike, so the wrapper no longer refers to any
        // native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer never fires after an explicit
      // Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it takes no pointer and needs no instance. The count it returns comes entirely from
  /// native code.
  /// </summary>
  public static int Length() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_Length();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor first creates the native object through the chained this(..., true)
  /// call, so the wrapper owns it from the start. Only then does it check for a pending native
  /// exception.
  /// </summary>
  public Graphic3d_Vec4u() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the single uint to the native one-value constructor.
  /// </summary>
  public Graphic3d_Vec4u(uint theValue) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_1(theValue), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the four uints to the native constructor in parameter order theX, theY, theZ, theW.
  /// </summary>
  public Graphic3d_Vec4u(uint theX, uint theY, uint theZ, uint theW) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_2(theX, theY, theZ, theW), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads theVec2 through getCPtr, so a null theVec2 arrives natively as a zero pointer. theVec2
  /// keeps its own ownership, and this wrapper owns only the newly created native object.
  /// </summary>
  public Graphic3d_Vec4u(Graphic3d_Vec2u theVec2) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_3(Graphic3d_Vec2u.getCPtr(theVec2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends theVec3's pointer together with a separate theW to its own native constructor.
  /// </summary>
  public Graphic3d_Vec4u(Graphic3d_Vec3u theVec3, uint theW) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_4(Graphic3d_Vec3u.getCPtr(theVec3), theW), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload but without theW, so any fourth value is left to the native
  /// constructor.
  /// </summary>
  public Graphic3d_Vec4u(Graphic3d_Vec3u theVec3) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4u__SWIG_5(Graphic3d_Vec3u.getCPtr(theVec3)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native object this wrapper already points at instead of creating a new one, so no
  /// wrapper is allocated and nothing extra needs disposing.
  /// </summary>
  public void SetValues(uint theX, uint theY, uint theZ, uint theW) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_SetValues__SWIG_0(swigCPtr, theX, theY, theZ, theW);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theVec3's pointer and theW to a second native overload. As with the constructors, a
  /// null theVec3 becomes a zero pointer.
  /// </summary>
  public void SetValues(Graphic3d_Vec3u theVec3, uint theW) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec3u.getCPtr(theVec3), theW);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each scalar accessor makes one native call and returns a uint by value, so nothing here needs
  /// disposing.
  /// </summary>
  public uint x() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_x__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// r, g, b and a each call their own native entry point, separate from those used by x, y, z and
  /// w. The managed side does not link the two sets in any way.
  /// </summary>
  public uint r() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_r__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint y() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_y__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint g() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_g__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint z() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_z__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint b() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_b__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint w() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_w__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint a() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_a__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the twelve two-letter accessors calls its own native function and wraps the returned
  /// pointer in a new owning Graphic3d_Vec2u. Calling one twice yields two separate wrappers, and
  /// each must be disposed.
  /// </summary>
  public Graphic3d_Vec2u xy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from xy only in the native function it calls; the managed code does not reorder
  /// anything itself.
  /// </summary>
  public Graphic3d_Vec2u yx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u xz() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u zx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u xw() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u wx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u yz() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u zy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u yw() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u wy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u zw() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u wz() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The twenty-four three-letter accessors from xyz to wyz follow the same pattern with
  /// Graphic3d_Vec3u. Each returns a fresh owning wrapper built from whatever pointer its native
  /// function gives back.
  /// </summary>
  public Graphic3d_Vec3u xyz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xyz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u xzy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xzy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yxz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yxz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yzx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yzx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zyx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zyx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zxy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zxy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This group and the two after it bring w into the selection, still through one native call per
  /// method.
  /// </summary>
  public Graphic3d_Vec3u xyw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xyw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u xwy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xwy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yxw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yxw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u ywx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_ywx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wyx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wyx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wxy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wxy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u xzw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xzw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u xwz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_xwz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zxw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zxw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zwx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zwx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wzx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wzx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wxz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wxz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yzw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_yzw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u ywz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_ywz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zyw() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zyw(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zwy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_zwy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wzy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wzy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u wyz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_wyz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six rgb-family methods also return owned Graphic3d_Vec3u results, each through its own
  /// native function, separate from the xyz-family ones.
  /// </summary>
  public Graphic3d_Vec3u rgb() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_rgb(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u rbg() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_rbg(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u grb() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_grb(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u gbr() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_gbr(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u bgr() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_bgr(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u brg() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_brg(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both pointers to native code and returns the native answer unchanged. A null theOther
  /// is sent as a zero pointer through getCPtr.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec4u theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_IsEqual(swigCPtr, Graphic3d_Vec4u.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any effect stays in the native object this wrapper points at. Multiplied,
  /// by contrast, hands back a new owned wrapper.
  /// </summary>
  public void Multiply(uint theFactor) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_Multiply(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new Graphic3d_Vec4u that owns its native memory, and this object supplies only
  /// the source pointer. Dispose both wrappers independently.
  /// </summary>
  public Graphic3d_Vec4u Multiplied(uint theFactor) {
    Graphic3d_Vec4u ret = new Graphic3d_Vec4u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_Multiplied(swigCPtr, theFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Multiplied, returns a fresh owning wrapper. theVec goes through getCPtr, so null becomes
  /// a zero pointer.
  /// </summary>
  public Graphic3d_Vec4u cwiseMin(Graphic3d_Vec4u theVec) {
    Graphic3d_Vec4u ret = new Graphic3d_Vec4u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_cwiseMin(swigCPtr, Graphic3d_Vec4u.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as cwiseMin, calling the max native entry point instead, and also returning an
  /// owned wrapper.
  /// </summary>
  public Graphic3d_Vec4u cwiseMax(Graphic3d_Vec4u theVec) {
    Graphic3d_Vec4u ret = new Graphic3d_Vec4u(OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_cwiseMax(swigCPtr, Graphic3d_Vec4u.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a scalar computed natively, so the caller has nothing to dispose.
  /// </summary>
  public uint maxComp() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_maxComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minComp() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_minComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint result is computed entirely in native code. No managed arithmetic or overflow check
  /// takes place here, so the native side decides how large values behave.
  /// </summary>
  public uint Dot(Graphic3d_Vec4u theOther) {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_Dot(swigCPtr, Graphic3d_Vec4u.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOStream wraps a native stream pointer obtained elsewhere. Output is written natively, and
  /// nothing is collected or returned on the managed side.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theDepth and calls a separate native overload, which applies its own depth.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec4u_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
