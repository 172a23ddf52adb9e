/*
 * Wraps a native four-component float vector behind a P/Invoke handle so managed code can build,
 * read, reorder and combine such vectors. The public constructors create the native object and own
 * it; the two IntPtr constructors adopt a pointer made elsewhere. Each instance method passes
 * swigCPtr to a matching entry point in OCC.SWIG.OCCwrapCSharpPINVOKE, then checks
 * SWIGPendingException and rethrows any error the native side recorded. Methods that yield a
 * vector wrap the returned pointer in a new owning wrapper, so each result must be disposed
 * separately. Dispose should be the last call, because it zeroes the handle every other call uses.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vec4 : IDisposable {
  /// <summary>
  /// Native pointer to the wrapped vector. Because it is a HandleRef tied to this wrapper, the
  /// wrapper stays reachable while a P/Invoke call is using the pointer, so the finalizer cannot
  /// delete the native object in the middle of a call. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object in Dispose. It is cleared before the
  /// delete call, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object a borrowed pointer came from, so the garbage collector keeps that object
  /// alive while this wrapper still uses its memory. It stays null for owning wrappers.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper deletes the pointer
  /// on Dispose; otherwise the caller must keep the native object alive for as long as this wrapper
  /// is used.
  /// </summary>
  public Graphic3d_Vec4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but for a non-owning wrapper it keeps a reference to Parent.
  /// For an owning wrapper Parent is ignored, because this wrapper then controls the native
  /// lifetime itself.
  /// </summary>
  public Graphic3d_Vec4(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives the raw handle for passing to native calls. A null wrapper becomes a zero handle instead
  /// of a NullReferenceException, so methods taking another vector send a null pointer to native
  /// code when given null.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It releases an
  /// owned native object that would otherwise be lost.
  /// </summary>
  ~Graphic3d_Vec4() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once. The lock keeps two threads, or a thread and the finalizer, from
  /// both deleting the native object. The ownership flag is cleared before the delete call, and the
  /// handle is zeroed even for non-owning wrappers. Any method called afterwards therefore passes a
  /// zero handle to native code. SuppressFinalize runs on every call, including calls after the
  /// first.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it needs no instance or handle and works even after Dispose. It returns whatever
  /// count the native side reports.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_Length();
    // The native side cannot throw across the P/Invoke boundary, so it records an error that is
    // checked here. The check must come directly after the call, before ret is used, or a stale
    // error would surface on a later, unrelated call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owning native vector with no arguments. The this(...) initializer runs first, so
  /// the wrapper already holds the returned pointer when the pending-exception check runs. If that
  /// check throws, the caller never receives the wrapper, and the finalizer is left to call Dispose
  /// on it.
  /// </summary>
  public Graphic3d_Vec4() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes one float to its own native constructor. Use the four-float overload when the
  /// components differ.
  /// </summary>
  public Graphic3d_Vec4(float theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a vector from four separate floats, passed to native code in the order x, y, z, w.
  /// </summary>
  public Graphic3d_Vec4(float theX, float theY, float theZ, float theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_2(theX, theY, theZ, theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the Vec2 through its handle and does not take ownership of it; the caller still disposes
  /// theVec2. A null theVec2 is sent as a null pointer.
  /// </summary>
  public Graphic3d_Vec4(Graphic3d_Vec2 theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_3(Graphic3d_Vec2.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes three components from theVec3 and the fourth from theW. theVec3 is only read, and
  /// ownership stays with the caller.
  /// </summary>
  public Graphic3d_Vec4(Graphic3d_Vec3 theVec3, float theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_4(Graphic3d_Vec3.getCPtr(theVec3), theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overload above, no fourth value is given; the native constructor decides what it
  /// uses for it.
  /// </summary>
  public Graphic3d_Vec4(Graphic3d_Vec3 theVec3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4__SWIG_5(Graphic3d_Vec3.getCPtr(theVec3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this native vector in place and creates no new wrapper. Other wrappers that point at
  /// the same native object will see the change.
  /// </summary>
  public void SetValues(float theX, float theY, float theZ, float theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_SetValues__SWIG_0(swigCPtr, theX, theY, theZ, theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place counterpart of the Vec3-plus-w constructor. A null theVec3 is passed to native code
  /// as a zero pointer.
  /// </summary>
  public void SetValues(Graphic3d_Vec3 theVec3, float theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec3.getCPtr(theVec3), theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-component getter calls its own native entry point and returns the float by value,
  /// so the result does not depend on this wrapper staying alive.
  /// </summary>
  public float x() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point from x(). Treat the two as aliases only if the native code
  /// confirms it.
  /// </summary>
  public float r() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float y() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float g() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float z() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float b() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the fourth component by this name. a() below uses its own entry point.
  /// </summary>
  public float w() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_w__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float a() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_a__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-component method wraps the native result in a new Graphic3d_Vec2 with ownership true
  /// and no parent link. Disposing that result frees only its own native object, and the result
  /// does not keep this vector alive.
  /// </summary>
  public Graphic3d_Vec2 xy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The letter order in each of these method names is the order in which the components are
  /// requested. For example, yx() asks the native side for y first, then x.
  /// </summary>
  public Graphic3d_Vec2 yx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 xz() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 zx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 xw() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 wx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 yz() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 zy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 yw() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 wy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 zw() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 wz() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-component methods follow the same pattern with a new owning Graphic3d_Vec3. Each
  /// permutation is a separate native call, so reading several of them makes several allocations
  /// that must each be disposed.
  /// </summary>
  public Graphic3d_Vec3 xyz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 xzy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yxz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yzx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zyx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zxy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here the triples draw on w as well as the other components, one native entry point per
  /// ordering.
  /// </summary>
  public Graphic3d_Vec3 xyw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 xwy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yxw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 ywx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_ywx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wyx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wxy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 xzw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 xwz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_xwz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zxw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zwx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zwx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wzx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wxz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yzw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_yzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 ywz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_ywz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zyw() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zwy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_zwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wzy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 wyz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_wyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colour-named triples use the same owning Graphic3d_Vec3 pattern as the xyz group and call
  /// their own native entry points.
  /// </summary>
  public Graphic3d_Vec3 rgb() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_rgb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 rbg() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_rbg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 grb() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_grb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 gbr() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_gbr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 bgr() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_bgr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 brg() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_brg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison itself runs in native code, so its tolerance rules are whatever that code
  /// applies. A null theOther is passed as a zero pointer, not rejected here.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec4 theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_IsEqual(swigCPtr, Graphic3d_Vec4.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales this vector in place and returns nothing. Use Multiplied to keep the original
  /// unchanged.
  /// </summary>
  public void Multiply(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Graphic3d_Vec4 from the native result and leaves this vector as it was.
  /// The caller must dispose the result.
  /// </summary>
  public Graphic3d_Vec4 Multiplied(float theFactor) {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the other vector by handle and returns a new owning wrapper; neither input is modified
  /// by the wrapper code.
  /// </summary>
  public Graphic3d_Vec4 cwiseMin(Graphic3d_Vec4 theVec) {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_cwiseMin(swigCPtr, Graphic3d_Vec4.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of cwiseMin: another native call whose result comes back as a new owning
  /// Graphic3d_Vec4.
  /// </summary>
  public Graphic3d_Vec4 cwiseMax(Graphic3d_Vec4 theVec) {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_cwiseMax(swigCPtr, Graphic3d_Vec4.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no second vector and returns a new owning wrapper rather than changing this one.
  /// </summary>
  public Graphic3d_Vec4 cwiseAbs() {
    Graphic3d_Vec4 ret = new Graphic3d_Vec4(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single float, so nothing needs disposing. The reduction over the components happens
  /// in native code.
  /// </summary>
  public float maxComp() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as maxComp: one native call that returns a plain float by value.
  /// </summary>
  public float minComp() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines this vector with theOther in native code and returns a float. A null theOther reaches
  /// native code as a zero pointer.
  /// </summary>
  public float Dot(Graphic3d_Vec4 theOther) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_Dot(swigCPtr, Graphic3d_Vec4.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this vector to a native stream handle. theDepth is passed through unchanged, and the
  /// managed side does no range check on it.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload with no depth argument. Any depth used is chosen on the
  /// native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
