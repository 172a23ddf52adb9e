/*
 * Wraps a native three-component unsigned-integer vector in a C# class whose instance operations
 * pass the held native pointer to an OCCwrapCSharpPINVOKE entry point. Each call takes the same
 * path: it passes swigCPtr, plus getCPtr of any wrapper arguments, to native code, then checks
 * SWIGPendingException.Pending and rethrows the stored exception before returning anything.
 * Methods that return vectors wrap the returned pointer in a new Graphic3d_Vec3u or
 * Graphic3d_Vec2u that owns it, so each result is a separate wrapper freed by its own Dispose. The
 * ownership flag and the handle together decide whether Dispose deletes the native object, and
 * after Dispose the handle stays zero for any later call.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class Graphic3d_Vec3u : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// until a P/Invoke call using it has finished; every instance method reads it, and Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /**
  * Memory ownership flag.
  * If true, then this C#-wrapper instance owns the C++ object and must delete it when Dispose is called.
  * If false, then the C# code will never delete the C++ object.
  * This scheme prevents ownership from having multiple owners, but is not exception-safe internally.
  */
  protected bool swigCMemOwn;

  /// <summary>
  /// Set only by the three-argument constructor, and only when cMemoryOwn is false; holding the
  /// reference keeps that object reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without copying it; with cMemoryOwn true, Dispose or the
  /// finalizer later deletes it, so two wrappers must not both own the same pointer.
  /// </summary>
  public Graphic3d_Vec3u(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but records Parent only for a non-owning wrapper: (p, false, v)
  /// stores v, while (p, true, v) drops v and leaves Dispose to free p.
  /// </summary>
  public Graphic3d_Vec3u(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      this.swigParent = Parent;
    }
  }

  /// <summary>
  /// Converts a wrapper for native calls; a null obj yields a HandleRef over IntPtr.Zero instead of
  /// throwing NullReferenceException, so methods such as IsEqual or Cross hand native code a zero
  /// pointer for a null argument.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec3u obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef((object)null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose on the finalizer thread for a wrapper that was never disposed, so owned native
  /// memory is still released; pointers this wrapper does not own are left alone.
  /// </summary>
  ~Graphic3d_Vec3u() {
    Dispose();
  }

  /// <summary>
  /// Locks this so two Dispose calls cannot both delete. Trace for an owning wrapper: the first
  /// call clears swigCMemOwn, calls delete_Graphic3d_Vec3u and zeroes the handle; a second call
  /// finds a zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so no later pass through Dispose can delete the same pointer
          // again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec3u(swigCPtr);
        }
        // Zeroed for owned and borrowed pointers alike; instance methods called afterwards pass
        // this zero handle to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every Dispose, even when the handle was already zero, so the finalizer does not
      // run Dispose a second time.
      global::System.GC.SuppressFinalize(this);
    }
  }

  
/// <summary>
/// Static: it needs no instance and returns whatever count the native side reports.
/// </summary>
public static int Length() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_Length();
    // Native failures do not propagate across the boundary; they are stored as pending and
    // rethrown here once the native call has returned, a check repeated after every call in this
    // class.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every public constructor chains to the two-argument one with ownership true, so vectors built
  /// through them are deleted by Dispose or the finalizer.
  /// </summary>
  public Graphic3d_Vec3u() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3u__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3u(uint theValue) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3u__SWIG_1(theValue), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3u(uint theX, uint theY, uint theZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3u__SWIG_2(theX, theY, theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theVec2 goes through Graphic3d_Vec2u.getCPtr, so a null theVec2 reaches native code as a zero
  /// pointer; no C# reference to it is kept.
  /// </summary>
  public Graphic3d_Vec3u(Graphic3d_Vec2u theVec2, uint theZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3u__SWIG_3(Graphic3d_Vec2u.getCPtr(theVec2), theZ), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec3u(Graphic3d_Vec2u theVec2) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec3u__SWIG_4(Graphic3d_Vec2u.getCPtr(theVec2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this native object in place, whereas the constructors allocate a new one.
  /// </summary>
  public void SetValues(uint theX, uint theY, uint theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_SetValues__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In-place counterpart of the (Graphic3d_Vec2u, uint) constructor.
  /// </summary>
  public void SetValues(Graphic3d_Vec2u theVec2, uint theZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_SetValues__SWIG_1(swigCPtr, Graphic3d_Vec2u.getCPtr(theVec2), theZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each component reader calls its own native entry point and returns the value by copy; nothing
  /// is cached on the C# side, so a read after SetValues or Multiply reflects what native code now
  /// holds.
  /// </summary>
  public uint x() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_x__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint r() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_r__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint y() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_y__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint g() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_g__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint z() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_z__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint b() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_b__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-component results come back as a newly wrapped Graphic3d_Vec2u created with ownership
  /// true, so each call yields a separate wrapper that the caller should dispose.
  /// </summary>
  public Graphic3d_Vec2u xy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_xy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u yx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_yx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u xz() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_xz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u zx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_zx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u yz() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_yz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u zy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_zy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-component reorderings also return a new owning Graphic3d_Vec3u, xyz included, so the
  /// result is never the same wrapper as this.
  /// </summary>
  public Graphic3d_Vec3u xyz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_xyz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u xzy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_xzy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yxz() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_yxz(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u yzx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_yzx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zyx() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_zyx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u zxy() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_zxy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison runs natively on the two pointers; C# reference identity and Equals are not
  /// consulted.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec3u theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_IsEqual(swigCPtr, Graphic3d_Vec3u.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place and returns nothing.
  /// </summary>
  public void Multiply(uint theFactor) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_Multiply(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper instead of changing this one's handle.
  /// </summary>
  public Graphic3d_Vec3u Multiplied(uint theFactor) {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_Multiplied(swigCPtr, theFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax pass both operands by handle and return a new owning vector; neither
  /// operand wrapper is replaced.
  /// </summary>
  public Graphic3d_Vec3u cwiseMin(Graphic3d_Vec3u theVec) {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_cwiseMin(swigCPtr, Graphic3d_Vec3u.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec3u cwiseMax(Graphic3d_Vec3u theVec) {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_cwiseMax(swigCPtr, Graphic3d_Vec3u.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a single uint by value, with no wrapper allocated.
  /// </summary>
  public uint maxComp() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_maxComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minComp() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_minComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands are passed by handle and the uint result is computed natively.
  /// </summary>
  public uint Dot(Graphic3d_Vec3u theOther) {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_Dot(swigCPtr, Graphic3d_Vec3u.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SquareModulus() {
    uint ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_SquareModulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: both operands pass through getCPtr, and the caller owns and should dispose the
  /// returned wrapper.
  /// </summary>
  public static Graphic3d_Vec3u Cross(Graphic3d_Vec3u theVec1, Graphic3d_Vec3u theVec2) {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_Cross(Graphic3d_Vec3u.getCPtr(theVec1), Graphic3d_Vec3u.getCPtr(theVec2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like Cross; theT is forwarded as given and the result is a new owning wrapper.
  /// </summary>
  public static Graphic3d_Vec3u GetLERP(Graphic3d_Vec3u theFrom, Graphic3d_Vec3u theTo, uint theT) {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_GetLERP(Graphic3d_Vec3u.getCPtr(theFrom), Graphic3d_Vec3u.getCPtr(theTo), theT), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call to DX, DY or DZ allocates a new owning vector rather than sharing one instance, so
  /// disposing one result does not affect later calls.
  /// </summary>
  public static Graphic3d_Vec3u DX() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_DX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3u DY() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_DY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec3u DZ() {
    Graphic3d_Vec3u ret = new Graphic3d_Vec3u(OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_DZ(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through a native stream reached via SWIGTYPE_p_Standard_OStream.getCPtr; theDepth is
  /// forwarded unchanged.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native entry point without a depth argument, so native code
  /// decides the depth it uses.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec3u_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
