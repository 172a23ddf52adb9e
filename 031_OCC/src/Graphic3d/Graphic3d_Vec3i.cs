/*
 * Wraps a native three-component integer vector behind a managed handle, forwarding every
 * operation to an entry point in OCC.SWIG.OCCwrapCSharpPINVOKE. Each call that reaches native code
 * is followed by a check of SWIGPendingException, so a native-side error surfaces as a managed
 * exception on return. Methods that produce a vector or a Graphic3d_Vec2i wrap the returned
 * pointer in a new object that owns it. Dispose frees the native object only when this wrapper
 * owns it. The finalizer also calls Dispose, so an undisposed owning wrapper is still released by
 * the garbage collector.
 */
namespace OCC.Graphic3d {
/// <summary>
/// Implements IDisposable because the native memory behind swigCPtr is outside the garbage
/// collector's view; callers who create many vectors should dispose them rather than wait for
/// finalization.
/// </summary>
public class Graphic3d_Vec3i : System.IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper, so the wrapper stays reachable for the
  /// duration of a P/Invoke call that receives the handle; reset to a zero handle once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the reference keeps the owning managed object from
  /// being collected, and so keeps its native memory alive, while this view is in use.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if nothing else will delete it,
  /// otherwise Dispose would free memory another owner still uses.
  /// </summary>
  public Graphic3d_Vec3i(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// Same as the two-argument form, but a borrowed pointer can name the object whose lifetime it
  /// depends on.
  /// </summary>
  public Graphic3d_Vec3i(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper needs no parent reference, since it controls its own memory; the parent is
    // dropped in that case.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Used by every method that passes a vector to native code; a null argument becomes a zero
  /// handle instead of throwing, so the native side receives a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec3i obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers never disposed explicitly; it runs on the finalizer thread, which is
  /// one reason Dispose takes a lock.
  /// </summary>
  ~Graphic3d_Vec3i() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: after the first call the handle is zero and the body skips straight
  /// to SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    // Serializes an explicit Dispose against the finalizer or another thread so the owned check
    // and the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that a re-entrant or later call cannot delete the
          // same object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3i(swigCPtr);
        }
        // Runs for owning and non-owning wrappers alike, so a disposed wrapper never passes a
        // stale address to native code again.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called even when the handle was already zero; once disposed there is nothing left for the
      // finalizer to do.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it needs no native instance; the value comes straight from the native entry point.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_Length();
    // SWIG stores a native-side exception rather than throwing across the P/Invoke boundary; this
    // line rethrows it in managed code, and the same check follows every later native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native constructor runs inside the this(...) chain before this body, so the
  /// pending-exception check can only happen after the wrapper already holds the returned pointer
  /// with ownership set.
  /// </summary>
  public Graphic3d_Vec3i() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3i__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a single int to the native single-value constructor; the resulting object is owned by
  /// this wrapper.
  /// </summary>
  public Graphic3d_Vec3i(int theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3i__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the three ints is passed unchanged to the native three-value constructor.
  /// </summary>
  public Graphic3d_Vec3i(int theX, int theY, int theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3i__SWIG_2(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theVec2 is passed by handle, so a null Graphic3d_Vec2i reaches native code as a zero pointer
  /// via getCPtr.
  /// </summary>
  public Graphic3d_Vec3i(Graphic3d_Vec2i theVec2, int theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3i__SWIG_3(Graphic3d_Vec2i.getCPtr(theVec2), theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a Graphic3d_Vec2i alone; as in the previous constructor, a null argument reaches
  /// native code as a zero pointer.
  /// </summary>
  public Graphic3d_Vec3i(Graphic3d_Vec2i theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3i__SWIG_4(Graphic3d_Vec2i.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place; every wrapper sharing this pointer, including non-owning
  /// views, sees the new values.
  /// </summary>
  public void SetValues(int theX, int theY, int theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-component argument is read through its handle and is left unchanged; only this vector
  /// is written.
  /// </summary>
  public void SetValues(Graphic3d_Vec2i theVec2, int theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2i.getCPtr(theVec2), theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor from here to b reads one int from the native object on every call; nothing is
  /// cached on the managed side.
  /// </summary>
  public int x() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry point from x, even though both return an int read from the same
  /// object.
  /// </summary>
  public int r() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int y() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int g() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int z() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int b() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each two-component accessor receives a fresh native object and wraps it with ownership, so the
  /// result is independent of this vector and should be disposed by the caller.
  /// </summary>
  public Graphic3d_Vec2i xy() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i yx() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i xz() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i zx() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i yz() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i zy() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the two-component accessors, each three-component accessor from here to zxy returns a new
  /// owning wrapper; changing the result does not change this vector.
  /// </summary>
  public Graphic3d_Vec3i xyz() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i xzy() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i yxz() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i yzx() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i zyx() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i zxy() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison is done entirely in native code on the two handles; a null theOther is passed as a
  /// zero pointer.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3i theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_IsEqual(swigCPtr, Graphic3d_Vec3i.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this vector in place, unlike Multiplied, which leaves it untouched and returns a new
  /// owned vector.
  /// </summary>
  public void Multiply(int theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly wrapped native result; this vector is left unchanged.
  /// </summary>
  public Graphic3d_Vec3i Multiplied(int theFactor) {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin, cwiseMax and cwiseAbs each return a new owning wrapper; neither operand is modified
  /// on the managed side.
  /// </summary>
  public Graphic3d_Vec3i cwiseMin(Graphic3d_Vec3i theVec) {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_cwiseMin(swigCPtr, Graphic3d_Vec3i.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i cwiseMax(Graphic3d_Vec3i theVec) {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_cwiseMax(swigCPtr, Graphic3d_Vec3i.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3i cwiseAbs() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a single int from the native call and allocate no new wrapper.
  /// </summary>
  public int maxComp() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int minComp() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot and SquareModulus return an int computed natively; no managed arithmetic is applied to it.
  /// </summary>
  public int Dot(Graphic3d_Vec3i theOther) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_Dot(swigCPtr, Graphic3d_Vec3i.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SquareModulus() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so both operands are passed as handles and neither is the receiver; the result is a
  /// new owning vector.
  /// </summary>
  public static Graphic3d_Vec3i Cross(Graphic3d_Vec3i theVec1, Graphic3d_Vec3i theVec2) {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_Cross(Graphic3d_Vec3i.getCPtr(theVec1), Graphic3d_Vec3i.getCPtr(theVec2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both endpoints go through getCPtr and theT is passed unchanged as an int; the interpolation
  /// itself happens in native code.
  /// </summary>
  public static Graphic3d_Vec3i GetLERP(Graphic3d_Vec3i theFrom, Graphic3d_Vec3i theTo, int theT) {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_GetLERP(Graphic3d_Vec3i.getCPtr(theFrom), Graphic3d_Vec3i.getCPtr(theTo), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ each allocate a new native vector per call, so every call returns a distinct
  /// object the caller owns.
  /// </summary>
  public static Graphic3d_Vec3i DX() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3i DY() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3i DZ() {
    Graphic3d_Vec3i ret = new Graphic3d_Vec3i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_DZ(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native stream passed by handle; theDepth is forwarded unchanged.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native overload with no depth argument, so whatever default applies is decided
  /// in native code, not here.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3i_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
