/*
 * Wraps a native three-component float vector so managed code can create, read, transform and free
 * it through P/Invoke calls into OCC.SWIG.OCCwrapCSharpPINVOKE. Each instance holds a HandleRef to
 * the native object and a flag saying whether it must delete that object. Dispose, called directly
 * or through the finalizer, deletes an owned object once and then zeroes the handle. Every method
 * passes the handle, plus getCPtr of any vector argument, to a native entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded. Methods that return
 * vectors wrap the returned pointer in an owning wrapper, so callers should dispose those results
 * too.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_Vec3 : IDisposable {
  /// <summary>
  /// Handle to the native vector. As a HandleRef it keeps this wrapper reachable during each native
  /// call, so the finalizer cannot delete the native object while a call is using it. It becomes a
  /// zero handle after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object in Dispose. False for wrappers that only
  /// view an object whose lifetime is controlled elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning instances. Holding this reference keeps the owning object from being
  /// collected, and its native memory freed, while this view is still reachable.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true this wrapper deletes the pointer on
  /// Dispose, so if two wrappers are both given ownership of one pointer, each would call delete on
  /// it.
  /// </summary>
  public Graphic3d_Vec3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Graphic3d_Vec3(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	// An owning wrapper needs no parent, because it controls the native lifetime itself. The
	// parent is kept only for views into memory that another object frees.
	if (!cMemoryOwn) {
	  swigParent = Parent;
	}
  }

  /// <summary>
  /// Used whenever a vector is passed to native code. A null wrapper becomes a zero handle, so
  /// native code receives a null pointer rather than this method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees owned
  /// native memory when the wrapper is collected.
  /// </summary>
  ~Graphic3d_Vec3() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance makes the checks and resets below happen as one step when Dispose is
    // called on the same object from more than one place.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose never deletes the same
          // native object a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so any later Dispose
        // skips the whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every Dispose, so after an explicit Dispose the finalizer does not run again.
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Static query answered entirely by native code. It needs no instance.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Length();
    // Native errors are not thrown across the P/Invoke boundary. They are stored as pending and
    // rethrown here, so a failed native call surfaces as a managed exception instead of returning
    // a silent result.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The chained constructor runs first, so the native object already exists and is owned by this
  /// wrapper before the pending-exception check. If that check throws, the partly built wrapper is
  /// still finalized, and Dispose frees whatever non-zero pointer it holds.
  /// </summary>
  public Graphic3d_Vec3() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


  public Graphic3d_Vec3(float theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


  public Graphic3d_Vec3(float theX, float theY, float theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3__SWIG_2(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// theVec2 goes through getCPtr, so a null Graphic3d_Vec2 reaches native code as a null pointer.
  /// </summary>
  public Graphic3d_Vec3(Graphic3d_Vec2 theVec2, float theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3__SWIG_3(Graphic3d_Vec2.getCPtr(theVec2), theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


  public Graphic3d_Vec3(Graphic3d_Vec2 theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3__SWIG_4(Graphic3d_Vec2.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes through this wrapper's handle, so any other wrapper holding the same pointer, including
  /// non-owning views, reads the new values.
  /// </summary>
  public void SetValues(float theX, float theY, float theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(Graphic3d_Vec2 theVec2, float theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2.getCPtr(theVec2), theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter is its own native call, so reading many components in a loop costs one P/Invoke
  /// transition per component.
  /// </summary>
  public float x() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// r, g and b are separate native entry points from x, y and z. Each returns a float read through
  /// the same handle.
  /// </summary>
  public float r() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float y() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float g() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float z() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float b() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-component results come back as native objects wrapped with ownership true. The returned
  /// Graphic3d_Vec2 deletes that memory when it is disposed or collected.
  /// </summary>
  public Graphic3d_Vec2 xy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 yx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 xz() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 zx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 yz() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 zy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-component reorderings return owning Graphic3d_Vec3 wrappers rather than non-owning
  /// views. Each result therefore has its own lifetime, independent of this wrapper.
  /// </summary>
  public Graphic3d_Vec3 xyz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 xzy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yxz() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 yzx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zyx() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 zxy() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOther goes through getCPtr, so a null argument is passed on as a null pointer.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3 theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_IsEqual(swigCPtr, Graphic3d_Vec3.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts through this handle and returns nothing. Multiplied, below, returns its result as a
  /// separate owning wrapper instead.
  /// </summary>
  public void Multiply(float theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3 Multiplied(float theFactor) {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax both return a new owning wrapper. The argument is passed only by handle,
  /// and its own wrapper keeps whatever ownership it already had.
  /// </summary>
  public Graphic3d_Vec3 cwiseMin(Graphic3d_Vec3 theVec) {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_cwiseMin(swigCPtr, Graphic3d_Vec3.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 cwiseMax(Graphic3d_Vec3 theVec) {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_cwiseMax(swigCPtr, Graphic3d_Vec3.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3 cwiseAbs() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float maxComp() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float minComp() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot, Modulus and SquareModulus return a plain float, so no native object is wrapped and
  /// nothing needs disposing.
  /// </summary>
  public float Dot(Graphic3d_Vec3 theOther) {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Dot(swigCPtr, Graphic3d_Vec3.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Modulus() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Modulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float SquareModulus() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts through this handle and returns nothing. Normalized, below, returns a new owning wrapper
  /// instead.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3 Normalized() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so both operands arrive as arguments and each goes through getCPtr, which turns null
  /// into a null pointer.
  /// </summary>
  public static Graphic3d_Vec3 Cross(Graphic3d_Vec3 theVec1, Graphic3d_Vec3 theVec2) {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_Cross(Graphic3d_Vec3.getCPtr(theVec1), Graphic3d_Vec3.getCPtr(theVec2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theT is passed through unchanged, with no range check on the managed side.
  /// </summary>
  public static Graphic3d_Vec3 GetLERP(Graphic3d_Vec3 theFrom, Graphic3d_Vec3 theTo, float theT) {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_GetLERP(Graphic3d_Vec3.getCPtr(theFrom), Graphic3d_Vec3.getCPtr(theTo), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ each wrap a new owned pointer on every call, so each result must be disposed
  /// separately.
  /// </summary>
  public static Graphic3d_Vec3 DX() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3 DY() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3 DZ() {
    Graphic3d_Vec3 ret = new Graphic3d_Vec3(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_DZ(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of theOStream is passed to native code. This method does not dispose the
  /// stream wrapper.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without a depth argument. It calls a separate native entry
  /// point.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
