/*
 * Wraps a native three-component vector object behind a C# class, keeping its address in a
 * HandleRef and forwarding every operation to a matching function on OCCwrapCSharpPINVOKE. A
 * wrapper is made in one of two ways: the public constructors ask the native side for a new object
 * and take ownership of it, or an existing pointer is adopted together with an ownership flag.
 * After each native call the wrapper checks SWIGPendingException.Pending and rethrows the
 * retrieved exception, so native errors surface as C# exceptions before any result is returned.
 * Methods that yield a vector build a new owning wrapper around the returned pointer. Dispose or
 * the finalizer releases owned native memory at most once per wrapper.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vec3b : IDisposable {
  /// <summary>
  /// Native address of the wrapped object. It is reset to a zero handle by Dispose, which is what
  /// makes later Dispose calls skip the delete. Because the HandleRef is built with this wrapper as
  /// its owner, the wrapper stays reachable while a native call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object. It is cleared before the delete call so
  /// that the delete runs no more than once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor, and only when the wrapper does not own its memory.
  /// Holding the reference keeps Parent reachable for as long as this wrapper is.
  /// </summary>
  protected Object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only drops the handle and
  /// never deletes the native object.
  /// </summary>
  public Graphic3d_Vec3b(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_Vec3b(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // When cMemoryOwn is true, Parent is discarded and swigParent stays null.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Lets other wrappers pass this object to native functions. A null obj yields a HandleRef
  /// holding IntPtr.Zero instead of throwing, and the Graphic3d_Vec2b and Graphic3d_Vec3b arguments
  /// below are converted this way.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec3b obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object that was never disposed
  /// explicitly is still deleted when the GC collects the wrapper.
  /// </summary>
  ~Graphic3d_Vec3b() { Dispose(); }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both seeing a nonzero handle
    // and both calling delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3b(swigCPtr);
        }
        // The handle is cleared even when the object is not owned, so any method called afterwards
        // passes IntPtr.Zero to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path, including repeated calls, so once Dispose has happened the
      // finalizer will not run for this object.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so it asks the native side for the value without needing an instance. The
  /// pending-exception check still runs before the value is returned.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_Length();
    // This pattern follows every native call below. If the native side recorded an exception,
    // Retrieve takes it and it is thrown here, so ret is never returned alongside an error.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor chains to the (IntPtr, bool) constructor with ownership true, so
  /// Dispose will delete the new native object. The pending-exception check runs in the constructor
  /// body, after the handle has already been stored.
  /// </summary>
  public Graphic3d_Vec3b() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3b__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3b(char theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3b__SWIG_1(theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3b(char theX, char theY, char theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3b__SWIG_2(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theVec2 is converted with Graphic3d_Vec2b.getCPtr, so a null argument reaches the native
  /// constructor as a zero pointer rather than raising a C# exception here.
  /// </summary>
  public Graphic3d_Vec3b(Graphic3d_Vec2b theVec2, char theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3b__SWIG_3(Graphic3d_Vec2b.getCPtr(theVec2), theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3b(Graphic3d_Vec2b theVec2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3b__SWIG_4(Graphic3d_Vec2b.getCPtr(theVec2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on this object's native data through swigCPtr and returns nothing. Calling it after
  /// Dispose passes a zero handle.
  /// </summary>
  public void SetValues(char theX, char theY, char theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(Graphic3d_Vec2b theVec2, char theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2b.getCPtr(theVec2), theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each single-component getter calls its own native entry point and returns the value as a C#
  /// char. x, r, y, g, z and b are separate native calls, with no caching on the C# side.
  /// </summary>
  public char x() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char r() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_r__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char y() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char g() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_g__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char z() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_z__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char b() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_b__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-component results come back as new Graphic3d_Vec2b wrappers created with ownership true.
  /// The caller must dispose them or leave them to the finalizer, and they are independent of this
  /// object's handle.
  /// </summary>
  public Graphic3d_Vec2b xy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b yx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b xz() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_xz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b zx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_zx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b yz() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_yz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b zy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_zy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-component results follow the same pattern. Every call, xyz included, creates a new
  /// owning Graphic3d_Vec3b and never returns this.
  /// </summary>
  public Graphic3d_Vec3b xyz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_xyz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b xzy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_xzy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b yxz() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_yxz(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b yzx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_yzx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zyx() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_zyx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b zxy() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_zxy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOther goes through getCPtr, so a null argument is passed as a zero handle. The comparison
  /// itself happens on the native side.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3b theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_IsEqual(swigCPtr, Graphic3d_Vec3b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply returns void and passes only this object's handle, so its effect can only show
  /// through this object's native data. Multiplied, by contrast, puts its result in a new owning
  /// wrapper.
  /// </summary>
  public void Multiply(char theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3b Multiplied(char theFactor) {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax each return a newly owned vector. Neither this object nor theVec is
  /// replaced on the C# side.
  /// </summary>
  public Graphic3d_Vec3b cwiseMin(Graphic3d_Vec3b theVec) {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_cwiseMin(swigCPtr, Graphic3d_Vec3b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3b cwiseMax(Graphic3d_Vec3b theVec) {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_cwiseMax(swigCPtr, Graphic3d_Vec3b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument besides this object's handle and returns a separate owned wrapper.
  /// </summary>
  public Graphic3d_Vec3b cwiseAbs() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a single char from the native side and allocate no wrapper.
  /// </summary>
  public char maxComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char minComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot and SquareModulus hand back the native result as a single char, the same type as one
  /// component, not as a wider type.
  /// </summary>
  public char Dot(Graphic3d_Vec3b theOther) {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_Dot(swigCPtr, Graphic3d_Vec3b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char SquareModulus() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Both arguments go through getCPtr, neither is modified on the C# side, and the result
  /// is a new owning wrapper.
  /// </summary>
  public static Graphic3d_Vec3b Cross(Graphic3d_Vec3b theVec1, Graphic3d_Vec3b theVec2) {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_Cross(Graphic3d_Vec3b.getCPtr(theVec1), Graphic3d_Vec3b.getCPtr(theVec2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Interpolation works the same way: theFrom and theTo are passed by handle and theT as a char,
  /// and the interpolated vector is returned as a new owned object.
  /// </summary>
  public static Graphic3d_Vec3b GetLERP(Graphic3d_Vec3b theFrom, Graphic3d_Vec3b theTo, char theT) {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_GetLERP(Graphic3d_Vec3b.getCPtr(theFrom), Graphic3d_Vec3b.getCPtr(theTo), theT), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX, DY and DZ each allocate a new owning wrapper on every call.
  /// </summary>
  public static Graphic3d_Vec3b DX() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3b DY() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3b DZ() {
    Graphic3d_Vec3b ret = new Graphic3d_Vec3b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_DZ(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOStream is unwrapped with SWIGTYPE_p_Standard_OStream.getCPtr. The two overloads call
  /// different native entry points: this one passes theDepth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls the native entry point that takes no depth argument.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec3b_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
