/*
 * Wraps a native three-component byte vector in a managed class, sending every operation through
 * static entry points on OCCwrapCSharpPINVOKE along with the held native handle. The parameterless
 * and value constructors, and every method that yields a vector, take ownership of the native
 * object just returned. Each such wrapper deletes its own native memory on Dispose or
 * finalization. After every native call the class checks SWIGPendingException and rethrows what it
 * holds, so a native failure surfaces before any result is used. After Dispose the handle is zero,
 * and later calls pass that zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

using OCC.SWIG;

namespace OCC.Graphic3d {
 public class Graphic3d_Vec3ub : IDisposable {
  /// <summary>
  /// Native object this wrapper points at. A HandleRef also keeps this wrapper reachable for the
  /// duration of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for wrappers that do not own their pointer. Holding it keeps Parent reachable for as
  /// long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// value constructors and every method that returns a vector call this with true.
  /// </summary>
  public Graphic3d_Vec3ub(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but Parent is kept only when cMemoryOwn is false. With true it
  /// is discarded.
  /// </summary>
  public Graphic3d_Vec3ub(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Unwraps a wrapper for native calls. A null wrapper becomes a zero handle instead of throwing,
  /// which is how null arguments to IsEqual, Cross, GetLERP and the rest reach native code.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec3ub obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose, so an owned native object that was never disposed explicitly is still deleted
  /// when the wrapper is collected.
  /// </summary>
  ~Graphic3d_Vec3ub() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance stops two threads that dispose the same wrapper from both passing the
    // checks below.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose skips the
          // deletion.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3ub(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, which makes later Dispose calls do
        // nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the wrapper needs no finalizer run, so the collector is told to skip it.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static method that asks native code for the component count. It is not tied to any instance.
  /// </summary>
  public static int Length() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_Length();
    // Any exception recorded during the native call is retrieved and thrown here. Every native
    // call in this class is followed by the same check.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created in the chained constructor call, so this check runs after the
  /// wrapper already owns it. A throw here therefore leaves cleanup to the finalizer.
  /// </summary>
  public Graphic3d_Vec3ub() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3ub__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each constructor overload calls its own numbered native factory.
  /// </summary>
  public Graphic3d_Vec3ub(byte theValue) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3ub__SWIG_1(theValue), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3ub(byte theX, byte theY, byte theZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3ub__SWIG_2(theX, theY, theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theVec2 is unwrapped with getCPtr, so a null Vec2 reaches native code as a zero handle.
  /// </summary>
  public Graphic3d_Vec3ub(Graphic3d_Vec2ub theVec2, byte theZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3ub__SWIG_3(Graphic3d_Vec2ub.getCPtr(theVec2), theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3ub(Graphic3d_Vec2ub theVec2) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3ub__SWIG_4(Graphic3d_Vec2ub.getCPtr(theVec2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this native vector in place and creates no new wrapper. The Vec2 overload below works
  /// the same way.
  /// </summary>
  public void SetValues(byte theX, byte theY, byte theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(Graphic3d_Vec2ub theVec2, byte theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2ub.getCPtr(theVec2), theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor calls its own native entry point and returns the byte it reports. x/r, y/g and
  /// z/b are separate native calls.
  /// </summary>
  public byte x() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_x__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte r() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_r__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte y() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_y__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte g() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_g__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte z() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_z__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte b() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_b__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-component swizzles return a new Graphic3d_Vec2ub that owns the native result, so the
  /// caller is responsible for disposing it.
  /// </summary>
  public Graphic3d_Vec2ub xy() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_xy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub yx() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_yx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub xz() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_xz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub zx() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_zx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub yz() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_yz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2ub zy() {
    Graphic3d_Vec2ub ret = new Graphic3d_Vec2ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_zy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-component swizzles build a new owning Graphic3d_Vec3ub on each call. Even xyz() returns
  /// a separate object, not this wrapper.
  /// </summary>
  public Graphic3d_Vec3ub xyz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_xyz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub xzy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_xzy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yxz() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_yxz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub yzx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_yzx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zyx() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_zyx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub zxy() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_zxy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison is made by native code on the two handles, so whether the two wrappers are the
  /// same object plays no part.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3ub theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_IsEqual(swigCPtr, Graphic3d_Vec3ub.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply changes this vector in place. Multiplied leaves it unchanged and returns a new owning
  /// wrapper.
  /// </summary>
  public void Multiply(byte theFactor) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_Multiply(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3ub Multiplied(byte theFactor) {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_Multiplied(swigCPtr, theFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax each return a new owning wrapper built natively from this vector and
  /// theVec.
  /// </summary>
  public Graphic3d_Vec3ub cwiseMin(Graphic3d_Vec3ub theVec) {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_cwiseMin(swigCPtr, Graphic3d_Vec3ub.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3ub cwiseMax(Graphic3d_Vec3ub theVec) {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_cwiseMax(swigCPtr, Graphic3d_Vec3ub.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return one byte read from native code. No wrapper is allocated.
  /// </summary>
  public byte maxComp() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_maxComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte minComp() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_minComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot and SquareModulus return a byte, the same type as the components.
  /// </summary>
  public byte Dot(Graphic3d_Vec3ub theOther) {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_Dot(swigCPtr, Graphic3d_Vec3ub.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte SquareModulus() {
    byte ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_SquareModulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static method. Both operands go through getCPtr, so either may be null here, and the result is
  /// a new owning wrapper.
  /// </summary>
  public static Graphic3d_Vec3ub Cross(Graphic3d_Vec3ub theVec1, Graphic3d_Vec3ub theVec2) {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_Cross(Graphic3d_Vec3ub.getCPtr(theVec1), Graphic3d_Vec3ub.getCPtr(theVec2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theT is a byte like the components and is passed with both endpoint handles. The result is a
  /// new owning wrapper.
  /// </summary>
  public static Graphic3d_Vec3ub GetLERP(Graphic3d_Vec3ub theFrom, Graphic3d_Vec3ub theTo, byte theT) {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_GetLERP(Graphic3d_Vec3ub.getCPtr(theFrom), Graphic3d_Vec3ub.getCPtr(theTo), theT), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ build a fresh owning vector on every call, so repeated calls give distinct
  /// objects that each need disposing.
  /// </summary>
  public static Graphic3d_Vec3ub DX() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_DX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3ub DY() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_DY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3ub DZ() {
    Graphic3d_Vec3ub ret = new Graphic3d_Vec3ub(OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_DZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to the native stream wrapped by SWIGTYPE_p_Standard_OStream, passing theDepth through
  /// unchanged.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload has no theDepth and calls a separate native entry point that takes no depth.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3ub_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
