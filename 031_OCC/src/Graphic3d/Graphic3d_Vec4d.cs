/*
 * Wraps a native four-component double vector in a managed class that forwards its operations to
 * P/Invoke entry points in OCCwrapCSharpPINVOKE. Each wrapper holds only a native pointer, an
 * ownership flag and an optional parent reference. Constructors get the pointer from a native
 * factory. Dispose, called directly or from the finalizer, deletes that pointer when the wrapper
 * owns it. After each native call the forwarding methods check the shared SWIG pending-exception
 * slot, so a native failure becomes a managed exception as soon as the call returns. Methods that
 * produce vectors wrap the returned pointer in a new owning wrapper, so the caller must release
 * those results.
 */
namespace OCC.Graphic3d {
  /// <summary>
  /// Implements IDisposable so the native memory can be released at a known point; if Dispose is
  /// never called, the finalizer runs the same release logic during garbage collection.
  /// </summary>
  public class Graphic3d_Vec4d : global::System.IDisposable {
    /// <summary>
    /// Pairs this wrapper with its native pointer. HandleRef keeps the wrapper reachable for the
    /// length of a P/Invoke call, so the finalizer cannot free the native object in the middle of
    /// that call. A zero handle means the wrapper has been disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
    /// the delete runs at most once per wrapper.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only when the wrapper borrows its pointer (cMemoryOwn false). It keeps a reference to
    /// the object the pointer came from, so that object stays reachable for as long as this wrapper
    /// is.
    /// </summary>
    protected object swigParent;
    /// <summary>
    /// Attaches to an existing native pointer without making any native call; cMemoryOwn decides
    /// whether Dispose will delete it. The vector-returning methods below call this with true to
    /// adopt the native results.
    /// </summary>
    public Graphic3d_Vec4d(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Works like the two-argument form, but for a borrowed pointer it also stores Parent. When
    /// cMemoryOwn is true, Parent is ignored and swigParent stays null.
    /// </summary>
    public Graphic3d_Vec4d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle, so methods
    /// such as IsEqual, cwiseMin or Dot send a null native pointer instead of throwing
    /// NullReferenceException here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec4d obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer fallback for wrappers that were never disposed. It runs the same Dispose logic on
    /// the finalizer thread.
    /// </summary>
    ~Graphic3d_Vec4d() {
      Dispose();
    }

    /// <summary>
    /// Calling Dispose twice is harmless. Trace for an owned vector: the handle is nonzero and the
    /// owner flag is true, so the flag becomes false, the native delete runs and the handle becomes
    /// zero. A second call skips both branches and only suppresses finalization. For a borrowed
    /// wrapper only the handle is zeroed; the native object is left alone.
    /// </summary>
    public virtual void Dispose() {
      // Locking on the instance serializes concurrent Dispose callers, so the ownership test and
      // the delete cannot interleave between two threads.
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the delete, so a repeated call can never delete the same native
            // object a second time.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec4d(swigCPtr);
          }
          // Zeroed whether or not the wrapper owned the memory. Later forwarding calls then pass a
          // null native pointer rather than the old address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Once the native side is handled, the finalizer has nothing left to do. This also runs
        // when the handle was already zero, so a second Dispose still suppresses finalization.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Static, so it needs no instance or handle; the value comes straight from the native side.
    /// </summary>
    public static int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_Length();
      // The native layer records an exception in a shared pending slot instead of unwinding across
      // the P/Invoke boundary. Checking the slot right after the call rethrows that exception
      // here. Every native call below is followed by the same check.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each public constructor runs its native factory inside the chained this(...) call, which
    /// stores the pointer with ownership true. Only then does the body check for a pending native
    /// exception.
    /// </summary>
    public Graphic3d_Vec4d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Single-value overload. Which components the native factory fills from theValue is decided on
    /// the native side.
    /// </summary>
    public Graphic3d_Vec4d(double theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_1(theValue), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Example: new Graphic3d_Vec4d(1, 2, 3, 4) passes the four doubles to the native factory and
    /// yields an owning wrapper, whose native object is deleted when the wrapper is disposed or
    /// finalized.
    /// </summary>
    public Graphic3d_Vec4d(double theX, double theY, double theZ, double theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_2(theX, theY, theZ, theW), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null theVec2 reaches the native factory as a null pointer through getCPtr. The argument
    /// wrapper is not stored here, so this instance owns only the newly created native vector.
    /// </summary>
    public Graphic3d_Vec4d(Graphic3d_Vec2d theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_3(Graphic3d_Vec2d.getCPtr(theVec2)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes theVec3 plus an explicit fourth value. Compare the single-argument overload below,
    /// which uses a separate native factory with no value for the fourth component.
    /// </summary>
    public Graphic3d_Vec4d(Graphic3d_Vec3d theVec3, double theW) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_4(Graphic3d_Vec3d.getCPtr(theVec3), theW), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Graphic3d_Vec4d(Graphic3d_Vec3d theVec3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec4d__SWIG_5(Graphic3d_Vec3d.getCPtr(theVec3)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes the native object behind this wrapper in place and creates no new wrapper. A
    /// borrowed wrapper therefore changes the native object its parent also refers to.
    /// </summary>
    public void SetValues(double theX, double theY, double theZ, double theW) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_SetValues__SWIG_0(swigCPtr, theX, theY, theZ, theW);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Vector overload. Only the handle of theVec3 is passed, and theVec3 stays owned by its own
    /// wrapper.
    /// </summary>
    public void SetValues(Graphic3d_Vec3d theVec3, double theW) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec3d.getCPtr(theVec3), theW);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The scalar getters return a plain double, so unlike the vector-returning methods they create
    /// nothing that needs disposing.
    /// </summary>
    public double x() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_x__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// r, g, b and a go to native entry points that are separate from x, y, z and w; what each one
    /// reads is decided natively.
    /// </summary>
    public double r() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_r__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double y() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_y__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double g() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_g__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double z() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_z__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double b() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_b__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double w() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_w__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double a() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_a__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two-component accessors. Each call wraps the returned native pointer in a new
    /// Graphic3d_Vec2d with ownership true, so that wrapper's Dispose or finalizer deletes the
    /// pointer. Calling xy() twice yields two wrappers to release.
    /// </summary>
    public Graphic3d_Vec2d xy() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A distinct native entry point from xy. The same rule applies: the returned Graphic3d_Vec2d
    /// owns its pointer and is released independently of this vector.
    /// </summary>
    public Graphic3d_Vec2d yx() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d xz() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d zx() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d xw() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d wx() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d yz() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d zy() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d yw() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d wy() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d zw() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec2d wz() {
      Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Three-component accessors follow the same rule: each returns a new Graphic3d_Vec3d with
    /// ownership true. Disposing this vector does not dispose these results, and disposing them
    /// does not affect this wrapper's handle.
    /// </summary>
    public Graphic3d_Vec3d xyz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xyz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d xzy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xzy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d yxz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yxz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d yzx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yzx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zyx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zyx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zxy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zxy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d xyw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xyw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d xwy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xwy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d yxw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yxw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d ywx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_ywx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wyx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wyx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wxy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wxy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d xzw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xzw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d xwz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_xwz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zxw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zxw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zwx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zwx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wzx() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wzx(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wxz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wxz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d yzw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_yzw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d ywz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_ywz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zyw() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zyw(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d zwy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_zwy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wzy() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wzy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d wyz() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_wyz(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The colour-named three-component accessors use their own native entry points and follow the
    /// same ownership rule as xyz and its permutations.
    /// </summary>
    public Graphic3d_Vec3d rgb() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_rgb(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d rbg() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_rbg(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d grb() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_grb(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d gbr() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_gbr(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d bgr() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_bgr(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec3d brg() {
      Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_brg(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The comparison runs natively. A null theOther is passed as a null pointer through getCPtr
    /// rather than failing on the managed side.
    /// </summary>
    public bool IsEqual(Graphic3d_Vec4d theOther) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_IsEqual(swigCPtr, getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// In-place counterpart of Multiplied. It acts on this wrapper's native object and returns
    /// nothing, so there is no result to dispose.
    /// </summary>
    public void Multiply(double theFactor) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_Multiply(swigCPtr, theFactor);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike Multiply, this wraps the native result in a new owning Graphic3d_Vec4d, which the
    /// caller must dispose.
    /// </summary>
    public Graphic3d_Vec4d Multiplied(double theFactor) {
      Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_Multiplied(swigCPtr, theFactor), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// cwiseMin and cwiseMax both pass theVec through getCPtr, so a null argument reaches native
    /// code as a null pointer. The result is a new owning wrapper.
    /// </summary>
    public Graphic3d_Vec4d cwiseMin(Graphic3d_Vec4d theVec) {
      Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_cwiseMin(swigCPtr, getCPtr(theVec)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Graphic3d_Vec4d cwiseMax(Graphic3d_Vec4d theVec) {
      Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_cwiseMax(swigCPtr, getCPtr(theVec)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no argument and returns a new owning wrapper, like the other component-wise helpers.
    /// </summary>
    public Graphic3d_Vec4d cwiseAbs() {
      Graphic3d_Vec4d ret = new Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_cwiseAbs(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The scalar reductions come back as plain doubles. The managed side allocates nothing for
    /// them beyond the call itself.
    /// </summary>
    public double maxComp() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_maxComp(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double minComp() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_minComp(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The double result is computed natively. theOther follows the same null-to-zero-handle
    /// mapping as IsEqual.
    /// </summary>
    public double Dot(Graphic3d_Vec4d theOther) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_Dot(swigCPtr, getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes through the native stream wrapped by theOStream, forwarding theDepth unchanged. A
    /// null theOStream is passed as a null pointer by its own getCPtr.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overload without theDepth. It goes to a separate native entry point instead of passing a
    /// depth value from here.
    /// </summary>
    public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec4d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
