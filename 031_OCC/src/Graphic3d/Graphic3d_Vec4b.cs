/*
 * Wraps a native four-component vector behind a pointer, so managed code can build, read, reorder
 * and combine it through OCC.SWIG.OCCwrapCSharpPINVOKE. Each accessor and operation passes
 * swigCPtr to one native function, then checks SWIGPendingException.Pending and rethrows the
 * recorded exception, so a native error surfaces right after the call that caused it. Methods that
 * return Graphic3d_Vec2b, Graphic3d_Vec3b or Graphic3d_Vec4b wrap the returned pointer with
 * ownership set, so each result is its own native object, released by its Dispose or finalizer.
 * swigCMemOwn decides whether Dispose deletes the native object. After Dispose, swigCPtr holds a
 * zero handle that later calls would pass to the native side.
 */
namespace OCC.Graphic3d {
    
using global::System;
using global::System.Runtime.InteropServices;

public class Graphic3d_Vec4b : IDisposable {
  /// <summary>
  /// Native address of the vector, wrapped in a HandleRef tied to this object so the wrapper stays
  /// reachable while a native call is using the pointer. Dispose resets it to a zero handle, and
  /// that zero is how Dispose tells it has already run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable so the garbage collector cannot finalize it, and free the
  /// memory this pointer refers to, while this wrapper still uses that memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer as it is. Pass cMemoryOwn true only when no other wrapper
  /// will also delete it, because two owners would each call the native delete in Dispose.
  /// </summary>
  public Graphic3d_Vec4b(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for a vector that lives inside another object's memory. With cMemoryOwn false, Parent is
  /// kept so that memory outlives this view. With true, Parent is dropped because this wrapper
  /// frees its own memory.
  /// </summary>
  public Graphic3d_Vec4b(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) { // only hold strong reference to parent when swigCMemOwn is false
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers pass this vector to native calls. A null argument becomes a zero handle,
  /// so for example IsEqual(null) sends a zero pointer rather than throwing a managed
  /// NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec4b obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose on finalization, so an owned native object not disposed explicitly is still
  /// deleted when the garbage collector reclaims the wrapper.
  /// </summary>
  ~Graphic3d_Vec4b() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object and can be called more than once. Trace: an owned wrapper clears
  /// swigCMemOwn, calls delete_Graphic3d_Vec4b, then zeroes the handle. A non-owning wrapper only
  /// zeroes the handle. A second call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    // Serializes Dispose calls on one instance so two threads cannot both pass the handle check
    // and delete the same native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A borrowed one, such as one made with
        // a parent, leaves the memory to its owner.
        if (swigCMemOwn) {
          // Cleared before the native delete, so a repeated entry cannot reach the delete a second
          // time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec4b(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed and lets the garbage collector release
        // the HandleRef's reference to this object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on both paths, so after any Dispose the finalizer will not run Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it needs no native instance and passes no pointer. The count comes from the native
  /// side, and a pending native exception is rethrown before the value is returned.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_Length();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor has already stored the new pointer as owned before this
  /// pending-exception check runs. If the check throws, the caller gets no reference, and the
  /// native object is left to the finalizer.
  /// </summary>
  public Graphic3d_Vec4b() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native vector from the single value theValue. Like every constructor here, it
  /// rethrows a pending native exception after the pointer is stored.
  /// </summary>
  public Graphic3d_Vec4b(char theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native vector from the four values in x, y, z, w order. The values go straight
  /// to the native constructor with no range check on the managed side.
  /// </summary>
  public Graphic3d_Vec4b(char theX, char theY, char theZ, char theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_2(theX, theY, theZ, theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads theVec2 through its handle. A null theVec2 becomes a zero pointer through getCPtr rather
  /// than a managed exception.
  /// </summary>
  public Graphic3d_Vec4b(Graphic3d_Vec2b theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_3(Graphic3d_Vec2b.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the three components from theVec3 plus theW. The new vector is a separate owned object,
  /// so theVec3 may be disposed afterwards without affecting it.
  /// </summary>
  public Graphic3d_Vec4b(Graphic3d_Vec3b theVec3, char theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_4(Graphic3d_Vec3b.getCPtr(theVec3), theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Differs from the previous constructor only in leaving the fourth component to the native
  /// constructor, which gets no value for it.
  /// </summary>
  public Graphic3d_Vec4b(Graphic3d_Vec3b theVec3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4b__SWIG_5(Graphic3d_Vec3b.getCPtr(theVec3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites the native object in place. Every wrapper holding the same pointer, including
  /// non-owning views, sees the new values.
  /// </summary>
  public void SetValues(char theX, char theY, char theZ, char theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_SetValues__SWIG_0(swigCPtr, theX, theY, theZ, theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same in-place update as above, taking the first three values from theVec3's native object and
  /// the fourth from theW.
  /// </summary>
  public void SetValues(Graphic3d_Vec3b theVec3, char theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec3b.getCPtr(theVec3), theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a single component straight from native memory on each call. Nothing is cached, so a
  /// value changed by SetValues or Multiply shows on the next call.
  /// </summary>
  public char x() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind x.
  /// </summary>
  public char r() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind g.
  /// </summary>
  public char y() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind y.
  /// </summary>
  public char g() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind b.
  /// </summary>
  public char z() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind z.
  /// </summary>
  public char b() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind a.
  /// </summary>
  public char w() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_w__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native function, separate from the one behind w.
  /// </summary>
  public char a() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_a__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-letter method from here to wz calls the native function with the same suffix. It
  /// wraps the returned pointer as a new owned Graphic3d_Vec2b, so later changes to this vector do
  /// not reach the result, and each call creates one more native object to release.
  /// </summary>
  public Graphic3d_Vec2b xy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as xy, calling the native function with the yx suffix.
  /// </summary>
  public Graphic3d_Vec2b yx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as xy, calling the native function with the xz suffix.
  /// </summary>
  public Graphic3d_Vec2b xz() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b zx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b xw() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b wx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b yz() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b zy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b yw() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b wy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b zw() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b wz() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each three-letter method from here to brg follows the two-letter pattern, but wraps the result
  /// as an owned Graphic3d_Vec3b. Each call allocates a new native object rather than returning a
  /// view into this one.
  /// </summary>
  public Graphic3d_Vec3b xyz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b xzy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b yxz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b yzx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zyx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zxy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as xyz, calling the native function with the xyw suffix.
  /// </summary>
  public Graphic3d_Vec3b xyw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b xwy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b yxw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b ywx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_ywx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wyx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wxy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b xzw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b xwz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_xwz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zxw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zwx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zwx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wzx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wxz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as xyz, calling the native function with the yzw suffix.
  /// </summary>
  public Graphic3d_Vec3b yzw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_yzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b ywz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_ywz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zyw() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zwy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_zwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wzy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b wyz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_wyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rgb-style methods call their own native functions, separate from the xyz-style ones, and
  /// return owned Graphic3d_Vec3b results the same way.
  /// </summary>
  public Graphic3d_Vec3b rgb() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_rgb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b rbg() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_rbg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b grb() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_grb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b gbr() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_gbr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b bgr() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_bgr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b brg() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_brg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares through native code, not by managed reference or handle equality. Two separate
  /// wrappers over different native objects can still compare equal. A null argument is sent as a
  /// zero pointer.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec4b theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_IsEqual(swigCPtr, Graphic3d_Vec4b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so whatever the native call computes stays in this object's native memory and
  /// is seen by every wrapper sharing the pointer.
  /// </summary>
  public void Multiply(char theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves this vector as it is and returns the native result as a new owned wrapper. For example,
  /// v.Multiplied(f) followed by v.Multiply(f) leaves two separate native objects to release.
  /// </summary>
  public Graphic3d_Vec4b Multiplied(char theFactor) {
    Graphic3d_Vec4b ret = new Graphic3d_Vec4b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper from the native call. Neither this vector nor theVec is changed by
  /// the managed side, and theVec goes through getCPtr, so null becomes a zero pointer.
  /// </summary>
  public Graphic3d_Vec4b cwiseMin(Graphic3d_Vec4b theVec) {
    Graphic3d_Vec4b ret = new Graphic3d_Vec4b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_cwiseMin(swigCPtr, Graphic3d_Vec4b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of cwiseMin, calling Graphic3d_Vec4b_cwiseMax. The same ownership and null
  /// handling apply.
  /// </summary>
  public Graphic3d_Vec4b cwiseMax(Graphic3d_Vec4b theVec) {
    Graphic3d_Vec4b ret = new Graphic3d_Vec4b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_cwiseMax(swigCPtr, Graphic3d_Vec4b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument and returns a new owned wrapper. The managed side does not write to this
  /// object.
  /// </summary>
  public Graphic3d_Vec4b cwiseAbs() {
    Graphic3d_Vec4b ret = new Graphic3d_Vec4b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single char straight from native code. No wrapper is allocated, so nothing needs
  /// disposing.
  /// </summary>
  public char maxComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of maxComp, calling Graphic3d_Vec4b_minComp. It allocates no wrapper.
  /// </summary>
  public char minComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as a char, the same type as the components. No managed-side widening or
  /// bounds check happens on the returned value.
  /// </summary>
  public char Dot(Graphic3d_Vec4b theOther) {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_Dot(swigCPtr, Graphic3d_Vec4b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native stream reached through theOStream's handle. theDepth is passed through
  /// unchanged to the native call.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a different native entry point that takes no depth argument, so any depth used is
  /// decided by the native side rather than this wrapper.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4b_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
