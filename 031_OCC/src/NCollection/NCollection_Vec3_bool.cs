/*
 * Wraps a native three-component boolean vector so managed code can build, read, combine and dump
 * it through the entry points of OCC.SWIG.OCCwrapCSharpPINVOKE. Each instance holds one native
 * pointer plus a flag saying whether it owns that object. Only owning instances delete the native
 * object, once, from Dispose or the finalizer. Every wrapped call passes the stored handle, then
 * checks SWIGPendingException.Pending and rethrows any error recorded during the native call.
 * Methods that return vectors wrap the returned pointer in a new owning instance, so each result
 * must be disposed on its own.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;

public class NCollection_Vec3_bool : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. Because a HandleRef is passed to each P/Invoke
  /// call, the wrapper cannot be collected and finalized while a native call that uses its pointer
  /// is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native object. Dispose clears it
  /// before calling delete, so a later Dispose never deletes again, even if the first delete call
  /// threw.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the reference keeps the parent object reachable for
  /// as long as this wrapper is, so the parent is not collected while this wrapper still uses a
  /// pointer it does not own.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without copying anything. cMemoryOwn decides whether Dispose
  /// will delete the pointer, so pass true only when no other wrapper will delete it as well.
  /// </summary>
  public NCollection_Vec3_bool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Vec3_bool(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper ignores Parent, because it controls the native object's lifetime itself
    // and needs no other object kept alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Lets other wrappers and static methods pass this vector to native calls. A null argument
  /// becomes a HandleRef holding IntPtr.Zero rather than throwing here, so the native side receives
  /// a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vec3_bool obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path, so an owning wrapper that was not disposed still deletes its native object on
  /// collection.
  /// </summary>
  ~NCollection_Vec3_bool() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owning wrapper: the first call sees a non-zero handle and an owning flag, clears
  /// the flag, deletes, and zeroes the handle. A second call sees a zero handle and only suppresses
  /// finalization again. For a non-owning wrapper, the handle is zeroed and nothing is deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vec3_bool(swigCPtr);
        }
        // Zeroing the handle in both branches marks the wrapper as released. Any later call passes
        // a zero pointer instead of the address of a deleted object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it needs no instance and no handle. It returns whatever count the native entry
  /// point reports.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Length();
    // Native errors are not thrown across the call boundary. They are stored as pending, and this
    // check must run after every native call and before the result is used or returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor creates the native object first and then chains to the (IntPtr, true)
  /// constructor, so the new wrapper always owns the object. The pending-error check runs only
  /// after the chained constructor has stored the pointer.
  /// </summary>
  public NCollection_Vec3_bool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec3_bool__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec3_bool(bool theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec3_bool__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec3_bool(bool theX, bool theY, bool theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec3_bool__SWIG_2(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing a null theVec2 sends a zero handle through NCollection_Vec2_bool.getCPtr. Nothing in
  /// this class checks for null before that.
  /// </summary>
  public NCollection_Vec3_bool(NCollection_Vec2_bool theVec2, bool theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec3_bool__SWIG_3(NCollection_Vec2_bool.getCPtr(theVec2), theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec3_bool(NCollection_Vec2_bool theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec3_bool__SWIG_4(NCollection_Vec2_bool.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place through this wrapper's handle. Other wrappers holding the
  /// same pointer, such as non-owning ones, see the change.
  /// </summary>
  public void SetValues(bool theX, bool theY, bool theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes a two-component vector calls a different entry point from the
  /// three-bool overload. theVec2 is passed by handle, so null reaches native code as a zero
  /// pointer.
  /// </summary>
  public void SetValues(NCollection_Vec2_bool theVec2, bool theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_SetValues__SWIG_1(swigCPtr, NCollection_Vec2_bool.getCPtr(theVec2), theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-component getter returns the bool produced by its own native entry point for this
  /// handle.
  /// </summary>
  public bool x() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// r(), g() and b() call entry points separate from those used by x(), y() and z(). A change to
  /// one accessor's binding therefore does not carry over to another.
  /// </summary>
  public bool r() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool y() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool g() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool z() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool b() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-component getter wraps its returned pointer as owning, with no parent link. The
  /// result stays valid after this vector is disposed and has to be disposed by the caller.
  /// </summary>
  public NCollection_Vec2_bool xy() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool yx() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool xz() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool zx() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool yz() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool zy() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-component reorderings follow the same pattern as the two-component ones, returning a
  /// new owning NCollection_Vec3_bool rather than this instance, even for xyz().
  /// </summary>
  public NCollection_Vec3_bool xyz() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool xzy() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool yxz() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool yzx() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool zyx() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool zxy() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOther goes through getCPtr, so a null argument is not rejected here and becomes a zero
  /// pointer in the native comparison.
  /// </summary>
  public bool IsEqual(NCollection_Vec3_bool theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_IsEqual(swigCPtr, NCollection_Vec3_bool.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and acts through this wrapper's handle, whereas Multiplied returns its result
  /// as a separate owning wrapper.
  /// </summary>
  public void Multiply(bool theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned object is a new owning wrapper around whatever pointer the native call gives
  /// back. Dispose it independently of this one.
  /// </summary>
  public NCollection_Vec3_bool Multiplied(bool theFactor) {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands are passed by handle. The result is a new owning wrapper, the same pattern used
  /// by cwiseMax below.
  /// </summary>
  public NCollection_Vec3_bool cwiseMin(NCollection_Vec3_bool theVec) {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_cwiseMin(swigCPtr, NCollection_Vec3_bool.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec3_bool cwiseMax(NCollection_Vec3_bool theVec) {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_cwiseMax(swigCPtr, NCollection_Vec3_bool.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a single bool from native code and create no new wrapper.
  /// </summary>
  public bool maxComp() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minComp() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a bool, not a wrapper, so nothing is left to dispose. A null theOther becomes a zero
  /// handle.
  /// </summary>
  public bool Dot(NCollection_Vec3_bool theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Dot(swigCPtr, NCollection_Vec3_bool.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SquareModulus() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normalize acts through this handle and returns nothing. Normalized returns its result in a new
  /// owning wrapper.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec3_bool Normalized() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so both inputs go through getCPtr. Either one may be null and reaches native code as a
  /// zero pointer. The result is owned by the new wrapper.
  /// </summary>
  public static NCollection_Vec3_bool Cross(NCollection_Vec3_bool theVec1, NCollection_Vec3_bool theVec2) {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_Cross(NCollection_Vec3_bool.getCPtr(theVec1), NCollection_Vec3_bool.getCPtr(theVec2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theT is passed as a bool along with the two vector handles. The interpolated result comes back
  /// as a new owning wrapper.
  /// </summary>
  public static NCollection_Vec3_bool GetLERP(NCollection_Vec3_bool theFrom, NCollection_Vec3_bool theTo, bool theT) {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_GetLERP(NCollection_Vec3_bool.getCPtr(theFrom), NCollection_Vec3_bool.getCPtr(theTo), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ are static factories. Each call returns a fresh owning wrapper that the caller
  /// must dispose.
  /// </summary>
  public static NCollection_Vec3_bool DX() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec3_bool DY() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec3_bool DZ() {
    NCollection_Vec3_bool ret = new NCollection_Vec3_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_DZ(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the stream wrapper's handle, with theDepth forwarded unchanged. The stream is
  /// referenced by pointer, so it must stay alive during the call.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omitting theDepth selects a separate entry point rather than passing a managed default value.
  /// Whatever depth that entry point uses is decided on the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec3_bool_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
