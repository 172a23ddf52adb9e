/*
 * Wraps a native two-component vector whose components cross the interop boundary as uint. It uses
 * the same handle, ownership and pending-exception pattern as the string wrapper. Constructors
 * obtain a native pointer and swigCMemOwn decides whether Dispose deletes it. Each method forwards
 * swigCPtr and rethrows any pending SWIG exception. SetValues and Multiply change the native
 * vector behind this handle, while the methods returning a vector allocate new owning wrappers
 * that must be disposed on their own. Length, DX and DY are static and use no instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.NCollection {

public class NCollection_Vec2_Standard_Size : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the native pointer so the wrapper stays reachable for the whole
  /// of each P/Invoke call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native vector. It is set false just before
  /// that delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object only for non-owning wrappers, keeping the native memory alive while
  /// this view is reachable.
  /// </summary>
  protected object swigParent;

  public NCollection_Vec2_Standard_Size(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false. For an owning wrapper swigParent stays null.
  /// </summary>
  public NCollection_Vec2_Standard_Size(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {		
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null argument becomes a zero handle, so IsEqual, cwiseMin, cwiseMax or Dot called with null
  /// pass a null native pointer rather than failing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vec2_Standard_Size obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~NCollection_Vec2_Standard_Size() {
    Dispose();
  }

  public virtual void Dispose() {
    // The instance lock stops an explicit Dispose from overlapping the finalizer.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a second Dispose can never delete the same native
          // vector again.
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vec2_Standard_Size(swigCPtr);
        }
        // After this the handle is zero, so later calls such as x() send a null native pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so the component count is read from the native side without any instance.
  /// </summary>
  public static int Length() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_Length();
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_Standard_Size__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-value form goes to its own native constructor, separate from the two-value form.
  /// </summary>
  public NCollection_Vec2_Standard_Size(uint theXY) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_Standard_Size__SWIG_1(theXY), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec2_Standard_Size(uint theX, uint theY) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vec2_Standard_Size__SWIG_2(theX, theY), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the native vector behind this handle instead of creating a new one.
  /// </summary>
  public void SetValues(uint theX, uint theY) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_SetValues(swigCPtr, theX, theY);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call reads the native value again, because nothing is cached on the managed side.
  /// </summary>
  public uint x() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_x__SWIG_0(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint y() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_y__SWIG_0(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a new native vector owned by the returned wrapper, so two calls give two
  /// independent objects.
  /// </summary>
  public NCollection_Vec2_Standard_Size xy() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_xy(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size yx() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_yx(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(NCollection_Vec2_Standard_Size theOther) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_IsEqual(swigCPtr, NCollection_Vec2_Standard_Size.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector in place. Multiplied leaves this vector alone and returns a new owning
  /// wrapper.
  /// </summary>
  public void Multiply(uint theFactor) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_Multiply(swigCPtr, theFactor);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vec2_Standard_Size Multiplied(uint theFactor) {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_Multiplied(swigCPtr, theFactor), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theVec is passed by handle only, and the result is a new owning wrapper whose lifetime is
  /// independent of both operands.
  /// </summary>
  public NCollection_Vec2_Standard_Size cwiseMin(NCollection_Vec2_Standard_Size theVec) {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_cwiseMin(swigCPtr, NCollection_Vec2_Standard_Size.getCPtr(theVec)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vec2_Standard_Size cwiseMax(NCollection_Vec2_Standard_Size theVec) {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_cwiseMax(swigCPtr, NCollection_Vec2_Standard_Size.getCPtr(theVec)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a plain uint copy, so it remains valid after this wrapper is disposed.
  /// </summary>
  public uint maxComp() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_maxComp(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minComp() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_minComp(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint result is returned exactly as the native call produced it.
  /// </summary>
  public uint Dot(NCollection_Vec2_Standard_Size theOther) {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_Dot(swigCPtr, NCollection_Vec2_Standard_Size.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Modulus() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_Modulus(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint SquareModulus() {
    uint ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_SquareModulus(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and each call returns a freshly allocated owning vector that the caller must dispose.
  /// </summary>
  public static NCollection_Vec2_Standard_Size DX() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_DX(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NCollection_Vec2_Standard_Size DY() {
    NCollection_Vec2_Standard_Size ret = new NCollection_Vec2_Standard_Size(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_DY(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is forwarded as given. The overload without it calls a distinct native entry point
  /// and leaves the depth to the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vec2_Standard_Size_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
