/*
 * Wraps a native vector of two int components behind a pointer, so C# code can build, read, change
 * and combine such vectors through OCCwrapCSharpPINVOKE. Every method that calls native code,
 * other than Dispose, then checks SWIGPendingException.Pending and throws what Retrieve returns,
 * so a native error surfaces as a managed exception. Constructors and methods that return a vector
 * wrap the native result with ownership set, so each such instance must be disposed or left to the
 * finalizer. Dispose deletes the native object only when this wrapper owns it, and then zeroes the
 * handle.
 */
namespace OCC.Graphic3d {

using global::System;
using global::System.Runtime.InteropServices;

public class Graphic3d_Vec2i : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. As a HandleRef it keeps the wrapper reachable for
  /// the length of each native call, so the finalizer cannot delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for a non-owning wrapper; holding the reference keeps the given object reachable as
  /// long as this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true the wrapper deletes it on Dispose;
  /// with false it never does. A zero cPtr gives a wrapper whose Dispose only suppresses
  /// finalization.
  /// </summary>
  public Graphic3d_Vec2i(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_Vec2i(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so callers such as IsEqual pass a null
  /// native pointer instead of failing in C#.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec2i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so that an owned native object is still deleted when the caller never disposes
  /// the wrapper.
  /// </summary>
  ~Graphic3d_Vec2i() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls on one wrapper. A second call finds the zero
    // handle and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2i(swigCPtr);
        }
        // The handle is zeroed even for a borrowed pointer, so after Dispose any further method
        // passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_Length();
    // Checking Pending right after the native call, and throwing what Retrieve returns, reports a
    // native error before ret is handed back.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true. The pending check runs after the
  /// wrapper is built, so if it throws, the caller gets no reference and release is left to the
  /// finalizer.
  /// </summary>
  public Graphic3d_Vec2i() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2i__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2i(int theXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2i__SWIG_1(theXY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2i(int theX, int theY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2i__SWIG_2(theX, theY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place, so any wrapper holding the same pointer sees the new
  /// values.
  /// </summary>
  public void SetValues(int theX, int theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_SetValues(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through the pointer on each call. The wrapper keeps no copy of the components, so a
  /// later SetValues or Multiply shows up here.
  /// </summary>
  public int x() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int y() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// xy and yx wrap the pointer that native code returns as a new owning instance, so each result
  /// must be disposed apart from this vector.
  /// </summary>
  public Graphic3d_Vec2i xy() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i yx() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_Vec2i theOther) {
    // A null theOther reaches native code as a zero pointer through getCPtr; nothing in C# rejects
    // it.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_IsEqual(swigCPtr, Graphic3d_Vec2i.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and acts on the object behind swigCPtr, whereas Multiplied wraps its native
  /// result in a new owning instance.
  /// </summary>
  public void Multiply(int theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2i Multiplied(int theFactor) {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i cwiseMin(Graphic3d_Vec2i theVec) {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_cwiseMin(swigCPtr, Graphic3d_Vec2i.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i cwiseMax(Graphic3d_Vec2i theVec) {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_cwiseMax(swigCPtr, Graphic3d_Vec2i.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2i cwiseAbs() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// maxComp and minComp return a plain int, so there is no wrapper to dispose.
  /// </summary>
  public int maxComp() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int minComp() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the int computed on the native side; no range check or widening happens here.
  /// </summary>
  public int Dot(Graphic3d_Vec2i theOther) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_Dot(swigCPtr, Graphic3d_Vec2i.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SquareModulus() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX and DY are static and build a fresh owning wrapper on every call, so repeated calls give
  /// separate instances that each need disposing.
  /// </summary>
  public static Graphic3d_Vec2i DX() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec2i DY() {
    Graphic3d_Vec2i ret = new Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point that takes no depth argument; any depth used there is
  /// chosen on the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2i_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
