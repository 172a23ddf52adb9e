/*
 * Gives managed code a handle to a native two-component float vector. Construction, component
 * access, arithmetic and comparisons each forward swigCPtr to an OCCwrapCSharpPINVOKE function and
 * rethrow any pending native exception. Methods returning a vector (xy, yx, Multiplied, the cwise
 * methods, DX, DY) produce new wrappers that own their native memory, so each must be disposed or
 * finalized on its own. SetValues and Multiply return nothing and act only through this object's
 * handle. Lifetime is governed by swigCMemOwn and, for non-owning wrappers, by swigParent.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

/** 2D vector of single precision, backed with NCollection_Vec2.*/
public class Graphic3d_Vec2 : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor when it does not own the memory. Holding the
  /// reference keeps that parent reachable for the garbage collector as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public Graphic3d_Vec2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper: (ptr, false, owner) keeps owner, whereas (ptr,
  /// true, owner) stores nothing.
  /// </summary>
  public Graphic3d_Vec2(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef. Passing null for theOther or theVec therefore sends a
  /// zero pointer to native code instead of throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Graphic3d_Vec2() {
    Dispose();
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls, and the owner flag is cleared before the
  /// delete, so the native vector is freed at most once. A non-owning wrapper only drops its
  /// handle, and GC.SuppressFinalize runs even when the handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static and instance-free, so its result cannot depend on any vector's contents.
  /// </summary>
  public static int Length() {
    int ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_Length();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor creates a native vector through its own native entry and claims
  /// ownership with true. The IntPtr constructor runs first, so swigCPtr is already set when the
  /// pending check rethrows.
  /// </summary>
  public Graphic3d_Vec2() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2(float theXY) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2__SWIG_1(theXY), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2(float theX, float theY) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2__SWIG_2(theX, theY), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValues(float theX, float theY) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec2_SetValues(swigCPtr, theX, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public float x() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_x__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float y() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_y__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// xy and yx each return a new owning wrapper, which is disposed independently of this vector.
  /// </summary>
  public Graphic3d_Vec2 xy() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_xy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 yx() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_yx(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_Vec2 theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_IsEqual(swigCPtr, Graphic3d_Vec2.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply returns nothing and works through this object's handle, whereas Multiplied returns a
  /// new owning wrapper.
  /// </summary>
  public void Multiply(float theFactor) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec2_Multiply(swigCPtr, theFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2 Multiplied(float theFactor) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_Multiplied(swigCPtr, theFactor), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 cwiseMin(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_cwiseMin(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 cwiseMax(Graphic3d_Vec2 theVec) {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_cwiseMax(swigCPtr, Graphic3d_Vec2.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2 cwiseAbs() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_cwiseAbs(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float maxComp() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_maxComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float minComp() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_minComp(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Dot(Graphic3d_Vec2 theOther) {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_Dot(swigCPtr, Graphic3d_Vec2.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Modulus() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_Modulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float SquareModulus() {
    float ret = OCCwrapCSharpPINVOKE.Graphic3d_Vec2_SquareModulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factories: every call wraps a new native result, so two calls yield two distinct
  /// objects, each needing its own disposal.
  /// </summary>
  public static Graphic3d_Vec2 DX() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_DX(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec2 DY() {
    Graphic3d_Vec2 ret = new Graphic3d_Vec2(OCCwrapCSharpPINVOKE.Graphic3d_Vec2_DY(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-overload scheme as the other DumpJson methods: with a depth, or without one, leaving
  /// the depth to native code.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec2_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Graphic3d_Vec2_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
