/*
 * Wraps a native two-component boolean vector that lives behind a pointer, and forwards each
 * operation to a matching P/Invoke entry on OCCwrapCSharpPINVOKE. Each wrapper holds a HandleRef
 * to the native object and a flag saying whether it owns that memory; Dispose, or the finalizer
 * that calls it, deletes the native object only when the flag is set. After every native call, any
 * exception that the native side recorded as pending is retrieved and rethrown, so a result is
 * returned only when nothing is pending. Methods that return a vector wrap a fresh native pointer
 * and take ownership of it.
 */
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;

namespace OCC.NCollection
{

public class NCollection_Vec2_bool : IDisposable {
  /// <summary>
  /// HandleRef keeps this managed wrapper reachable until a P/Invoke call that receives it returns,
  /// so the finalizer cannot delete the native object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding a reference here keeps Parent reachable for as long as this non-owning wrapper is
  /// reachable.
  /// </summary>
  protected object swigParent;

  public NCollection_Vec2_bool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. An owning wrapper ignores it.
  /// </summary>
  public NCollection_Vec2_bool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to IsEqual, Dot, cwiseMin or cwiseMax
  /// sends a null pointer to the native call.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Vec2_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so ownership rules are the same whether cleanup is explicit or
  /// left to the GC.
  /// </summary>
  ~NCollection_Vec2_bool() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are no-ops once the handle is zero. A non-owning wrapper also has its handle
  /// zeroed, so any later member call passes a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete call, so a second Dispose that races in under
          // the lock cannot delete twice.
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vec2_bool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so disposing twice is harmless.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so no instance pointer is passed; the count comes from the native side.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_Length();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three public constructors create the native object first, then wrap it with ownership set
  /// to true through the (IntPtr, bool) constructor. Only after that is the pending exception
  /// checked.
  /// </summary>
  public NCollection_Vec2_bool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_bool__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A single flag goes to a separate native constructor overload from the two-argument form.
  /// </summary>
  public NCollection_Vec2_bool(bool theXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_bool__SWIG_1(theXY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec2_bool(bool theX, bool theY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_bool__SWIG_2(theX, theY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the wrapped native object in place, so every wrapper sharing this pointer sees the new
  /// values.
  /// </summary>
  public void SetValues(bool theX, bool theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_SetValues(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool x() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool y() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper around a separate native result. It must be disposed, or left to
  /// the finalizer, independently of this one.
  /// </summary>
  public NCollection_Vec2_bool xy() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool yx() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other vector's pointer comes from getCPtr, so null is passed as a zero handle rather than
  /// throwing here.
  /// </summary>
  public bool IsEqual(NCollection_Vec2_bool theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_IsEqual(swigCPtr, NCollection_Vec2_bool.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this vector, unlike Multiplied, which leaves it unchanged and returns a new owned
  /// vector.
  /// </summary>
  public void Multiply(bool theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec2_bool Multiplied(bool theFactor) {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands go to native code by pointer, and the result is a newly owned wrapper. Neither
  /// input is changed by the wrapper code.
  /// </summary>
  public NCollection_Vec2_bool cwiseMin(NCollection_Vec2_bool theVec) {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_cwiseMin(swigCPtr, NCollection_Vec2_bool.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_bool cwiseMax(NCollection_Vec2_bool theVec) {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_cwiseMax(swigCPtr, NCollection_Vec2_bool.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like minComp, Dot, Modulus and SquareModulus, this returns the native bool result directly
  /// once no exception is pending.
  /// </summary>
  public bool maxComp() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool minComp() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Dot(NCollection_Vec2_bool theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_Dot(swigCPtr, NCollection_Vec2_bool.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Modulus() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_Modulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SquareModulus() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory; each call wraps a new owned native vector, and DY works the same way.
  /// </summary>
  public static NCollection_Vec2_bool DX() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec2_bool DY() {
    NCollection_Vec2_bool ret = new NCollection_Vec2_bool(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed by its own wrapper's pointer. The overload without theDepth calls a
  /// separate native entry rather than supplying a default here.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_bool_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
