/*
 * Wraps a native four-component byte vector so managed code can create it, read and set its
 * components, pull Graphic3d_Vec2ub and Graphic3d_Vec3ub results out of it, and run comparison and
 * arithmetic calls on it. Each instance holds a handle to native memory and a flag that says
 * whether this wrapper must free that memory. Every public constructor here allocates through the
 * interop layer and marks the result owned. Each operation passes the handle to a matching native
 * entry point, then checks the interop layer's pending-exception slot and rethrows, so a native
 * error surfaces as a managed exception only after the call has returned.
 */
namespace OCC.Graphic3d {
/// <summary>
/// Implements IDisposable so the native memory can be released at a known point. Without a Dispose
/// call it is released only when the finalizer runs, which may be late or, on some runtimes, never
/// before process exit.
/// </summary>
public class Graphic3d_Vec4ub : global::System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// whole length of any native call that receives it. IntPtr.Zero here means the wrapper has been
  /// disposed or was built around a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds a reference to the owning object for non-owning wrappers, so that object cannot be
  /// garbage-collected while this view of its memory is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. Pass true only when nothing else will delete that pointer;
  /// otherwise Dispose and a second owner would both free it.
  /// </summary>
  public Graphic3d_Vec4ub(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

 /// <summary>
 /// Used for a borrowed pointer into another object's memory. The parent is kept only when
 /// cMemoryOwn is false, because an owning wrapper does not depend on anything else staying alive.
 /// </summary>
 public Graphic3d_Vec4ub(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
}

  /// <summary>
  /// Unwraps a possibly null wrapper for an interop call. A null argument becomes a HandleRef
  /// around IntPtr.Zero, so the native side receives a null pointer instead of the call failing
  /// here with a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec4ub obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose. That is why Dispose checks the handle first and leaves the
  /// object in a state where running it again does nothing.
  /// </summary>
  ~Graphic3d_Vec4ub() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owning wrapper: the first call sees a non-zero handle and the owned flag set,
  /// clears the flag, deletes the native object and zeroes the handle. A second call sees
  /// IntPtr.Zero and only suppresses finalization. A non-owning wrapper skips the delete but still
  /// has its handle zeroed.
  /// </summary>
  public virtual void Dispose() {
    // Locks on the instance so that an explicit Dispose and the finalizer, or two threads, cannot
    // both pass the handle check and delete twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec4ub(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer instead of a dangling address
        // into freed memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After cleanup the finalizer has nothing left to do. Suppressing it avoids a second, empty
      // Dispose pass on the finalizer thread.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it needs no instance or handle. Its value comes from the native side, and it is
  /// rechecked for a pending exception like every other call.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_Length();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor chains to the (IntPtr, bool) constructor with true, so every vector built
  /// through these overloads owns its native memory and frees it in Dispose.
  /// </summary>
  public Graphic3d_Vec4ub() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single byte goes to a separate native constructor entry point. What it fills in is decided
  /// on the native side.
  /// </summary>
  public Graphic3d_Vec4ub(byte theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The arguments are C# bytes, limited to 0..255. An int such as 300 must be cast first, and an
  /// unchecked (byte)300 arrives as 44.
  /// </summary>
  public Graphic3d_Vec4ub(byte theX, byte theY, byte theZ, byte theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_2(theX, theY, theZ, theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Graphic3d_Vec2ub argument is unwrapped through its getCPtr, so passing null sends a null
  /// pointer to the native constructor.
  /// </summary>
  public Graphic3d_Vec4ub(Graphic3d_Vec2ub theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_3(Graphic3d_Vec2ub.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the next differ only in the explicit w byte, and each maps to its own native
  /// entry point.
  /// </summary>
  public Graphic3d_Vec4ub(Graphic3d_Vec3ub theVec3, byte theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_4(Graphic3d_Vec3ub.getCPtr(theVec3), theW), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec4ub(Graphic3d_Vec3ub theVec3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4ub__SWIG_5(Graphic3d_Vec3ub.getCPtr(theVec3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this vector's native storage in place and returns nothing. Any other wrapper sharing
  /// the same pointer sees the change.
  /// </summary>
  public void SetValues(byte theX, byte theY, byte theZ, byte theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_SetValues__SWIG_0(swigCPtr, theX, theY, theZ, theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same in-place update, taking three components from a Graphic3d_Vec3ub plus one byte. A null
  /// vector argument is passed through as a null pointer.
  /// </summary>
  public void SetValues(Graphic3d_Vec3ub theVec3, byte theW) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec3ub.getCPtr(theVec3), theW);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor below reads one byte through its own native entry point and returns it by value.
  /// Assigning to the result does not change the vector; use SetValues for that.
  /// </summary>
  public byte x() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry point from x(). Whether r and x read the same component is decided on
  /// the native side.
  /// </summary>
  public byte r() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte y() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other accessors, this throws only through the pending-exception check after the
  /// native call has returned.
  /// </summary>
  public byte g() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte z() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte b() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always within 0..255 because the managed return type is byte.
  /// </summary>
  public byte w() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_w__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte a() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_a__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each method in this group gets a new native object from its own entry point and wraps it as an
  /// owning Graphic3d_Vec2ub, so every call allocates. Dispose the result, or its memory waits for
  /// that wrapper's finalizer.
  /// </summary>
  public Graphic3d_Vec2ub xy() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub yx() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub xz() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub zx() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub xw() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The letter order in each name picks a different native entry point. Pairs such as xw and wx
  /// are separate calls, not one call with reordered results.
  /// </summary>
  public Graphic3d_Vec2ub wx() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub yz() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub zy() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub yw() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub wy() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub zw() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub wz() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-letter methods follow the same pattern but wrap the result as an owning
  /// Graphic3d_Vec3ub. Calling these in a loop allocates one native object per call.
  /// </summary>
  public Graphic3d_Vec3ub xyz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xzy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yxz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yzx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zyx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zxy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xyw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xwy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yxw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub ywx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_ywx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with the owning flag set, so disposing the result never frees this
  /// vector's own memory from the wrapper side.
  /// </summary>
  public Graphic3d_Vec3ub wyx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub wxy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xzw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xwz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_xwz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zxw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zxw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zwx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zwx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub wzx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub wxz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yzw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_yzw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub ywz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_ywz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zyw() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zyw(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zwy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_zwy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub wzy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub wyz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_wyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rgb-family methods call their own native entry points, separate from the xyz family, and
  /// also return owning Graphic3d_Vec3ub wrappers.
  /// </summary>
  public Graphic3d_Vec3ub rgb() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_rgb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub rbg() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_rbg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub grb() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_grb(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub gbr() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_gbr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub bgr() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_bgr(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub brg() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_brg(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the other vector through getCPtr, so a null argument reaches the native comparison as a
  /// null pointer instead of failing in managed code.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec4ub theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_IsEqual(swigCPtr, Graphic3d_Vec4ub.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this vector in place and returns nothing. The factor is a byte, so values above 255
  /// must be cast before the call.
  /// </summary>
  public void Multiply(byte theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Multiply, leaves this vector as it is and returns the native result wrapped as a new
  /// owning Graphic3d_Vec4ub that the caller should dispose.
  /// </summary>
  public Graphic3d_Vec4ub Multiplied(byte theFactor) {
    Graphic3d_Vec4ub ret = new Graphic3d_Vec4ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the native result. Neither this vector nor the argument is
  /// reassigned on the managed side.
  /// </summary>
  public Graphic3d_Vec4ub cwiseMin(Graphic3d_Vec4ub theVec) {
    Graphic3d_Vec4ub ret = new Graphic3d_Vec4ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_cwiseMin(swigCPtr, Graphic3d_Vec4ub.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as cwiseMin, through a different native entry point. A null argument
  /// becomes a null pointer.
  /// </summary>
  public Graphic3d_Vec4ub cwiseMax(Graphic3d_Vec4ub theVec) {
    Graphic3d_Vec4ub ret = new Graphic3d_Vec4ub(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_cwiseMax(swigCPtr, Graphic3d_Vec4ub.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a single byte computed natively. No managed wrapper is created, so nothing needs
  /// disposing.
  /// </summary>
  public byte maxComp() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte minComp() {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result arrives as a byte, so whatever the native side computes reaches the caller within
  /// 0..255.
  /// </summary>
  public byte Dot(Graphic3d_Vec4ub theOther) {
    byte ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_Dot(swigCPtr, Graphic3d_Vec4ub.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native stream wrapped by SWIGTYPE_p_Standard_OStream, which must come from the
  /// interop layer. The depth is passed through unchanged.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native entry point with no depth argument, so the depth used
  /// there is chosen on the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4ub_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
