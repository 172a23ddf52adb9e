/*
 * Wraps a native vector of two uint components with the same ownership and error handling as the
 * int vector: native calls go through OCCwrapCSharpPINVOKE, and each is followed by a
 * pending-exception check. Components, factors, Dot and SquareModulus use uint here, and there is
 * no cwiseAbs. Vector results come back as new owning wrappers that Dispose or the finalizer must
 * release.
 */
namespace OCC.Graphic3d {

using global::System;
using global::System.Runtime.InteropServices;

public class Graphic3d_Vec2u : IDisposable {
  /// <summary>
  /// Reset to a zero pointer by Dispose; every instance method passes it to native code unchecked.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public Graphic3d_Vec2u(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false; an owning wrapper drops it.
  /// </summary>
  public Graphic3d_Vec2u(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Returns the stored handle itself, not a copy of the native object, so the pointer stays valid
  /// only while obj is undisposed.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Vec2u obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Vec2u() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so no later call can free the same object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2u(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including a wrapper that is already disposed, so the finalizer
      // never runs Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static: calls native code with no instance, then runs the same pending-exception check as the
  /// instance methods.
  /// </summary>
  public static int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_Length();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2u__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theXY is the only value given to the one-argument native constructor, while the two-argument
  /// form sends theX and theY separately.
  /// </summary>
  public Graphic3d_Vec2u(uint theXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2u__SWIG_1(theXY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2u(uint theX, uint theY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2u__SWIG_2(theX, theY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes uint, so a negative int from a caller must be converted before the call; C# adds no
  /// check here.
  /// </summary>
  public void SetValues(uint theX, uint theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_SetValues(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint x() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint y() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u xy() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u yx() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(Graphic3d_Vec2u theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_IsEqual(swigCPtr, Graphic3d_Vec2u.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFactor is uint, and the product is formed on the native side, with nothing in C# guarding
  /// its range.
  /// </summary>
  public void Multiply(uint theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2u Multiplied(uint theFactor) {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin and cwiseMax pass the second vector by its handle; a null argument becomes a zero
  /// pointer.
  /// </summary>
  public Graphic3d_Vec2u cwiseMin(Graphic3d_Vec2u theVec) {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_cwiseMin(swigCPtr, Graphic3d_Vec2u.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2u cwiseMax(Graphic3d_Vec2u theVec) {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_cwiseMax(swigCPtr, Graphic3d_Vec2u.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint read from native code; there is no wrapper to dispose.
  /// </summary>
  public uint maxComp() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minComp() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot and SquareModulus return uint, unlike the int versions in the int vector, and do no range
  /// check here.
  /// </summary>
  public uint Dot(Graphic3d_Vec2u theOther) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_Dot(swigCPtr, Graphic3d_Vec2u.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SquareModulus() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new owning wrapper, so the results of two calls are distinct instances.
  /// </summary>
  public static Graphic3d_Vec2u DX() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec2u DY() {
    Graphic3d_Vec2u ret = new Graphic3d_Vec2u(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream goes in as the pointer of its own wrapper via getCPtr, and theDepth is forwarded
  /// unchanged as int.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2u_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
