/*
 * Wraps a native space-mouse input object behind a HandleRef and forwards each query to a native
 * entry point. After each call it rethrows any exception the native side left pending. The
 * raw-data constructor and MakeCopy own the native object they create, while the (IntPtr, bool)
 * constructors adopt pointers created elsewhere. Ownership decides whether Dispose, called
 * directly or by the finalizer, deletes the native object; afterwards the handle is zero, so later
 * calls pass a null pointer. CRef pairs a wrapper with a choice between sharing it and copying it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.WNT {

public class WNT_HIDSpaceMouse : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a native
  /// call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so a second
  /// Dispose cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public WNT_HIDSpaceMouse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public WNT_HIDSpaceMouse(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps its owner referenced, so the parent cannot be collected and
    // finalized while this wrapper still uses its pointer.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(WNT_HIDSpaceMouse obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WNT_HIDSpaceMouse() {
    Dispose();
  }

  public virtual void Dispose() {
    // The finalizer and explicit calls both land here; the zero-handle check makes later calls
    // no-ops, and SuppressFinalize stops the finalizer from repeating the work.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_WNT_HIDSpaceMouse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static bool IsKnownProduct(uint theProductId) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_IsKnownProduct(theProductId);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owned native object from theSize bytes at theData. The raw pointer is wrapped with
  /// no owner object, so nothing here keeps that buffer alive; it must stay valid for the call.
  /// </summary>
  public WNT_HIDSpaceMouse(uint theProductId, IntPtr theData, uint theSize) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_WNT_HIDSpaceMouse(theProductId, new HandleRef(null, theData), theSize), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public short RawValueRange() {
    short ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_RawValueRange(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRawValueRange(short theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_SetRawValueRange(swigCPtr, theRange);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsTranslation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_IsTranslation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIsIdle is passed by reference so the native side can write it back; the returned vector is
  /// constructed with ownership set, so releasing it falls to that vector wrapper.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3d Translation(ref bool theIsIdle, bool theIsQuadric) {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_Translation(swigCPtr, ref theIsIdle, theIsQuadric), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRotation() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_IsRotation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec3d Rotation(ref bool theIsIdle, bool theIsQuadric) {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_Rotation(swigCPtr, ref theIsIdle, theIsQuadric), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsKeyState() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_IsKeyState(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint KeyState() {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_KeyState(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint HidToSpaceKey(ushort theKeyBit) {
    uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_HidToSpaceKey(swigCPtr, theKeyBit);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WNT_HIDSpaceMouse MakeCopy() {
    // The copy gets its own owned wrapper, so disposing the copy and disposing the source do not
    // affect each other.
    WNT_HIDSpaceMouse ret = new WNT_HIDSpaceMouse(OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vendor IDs are read once from native getters when the type is initialized.
  /// </summary>
  public static readonly int VENDOR_ID_LOGITECH = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_VENDOR_ID_LOGITECH_get();
  public static readonly int VENDOR_ID_3DCONNEXION = OCC.SWIG.OCCwrapCSharpPINVOKE.WNT_HIDSpaceMouse_VENDOR_ID_3DCONNEXION_get();

  public struct CRef {
    public WNT_HIDSpaceMouse Ptr;
    public CRef(WNT_HIDSpaceMouse ptr) { Ptr = ptr; }
    /// <summary>
    /// AsReference hands back the same wrapper and so shares one native object; AsCopy goes through
    /// MakeCopy for an independent owned copy and throws NullReferenceException when Ptr is null.
    /// </summary>
    public WNT_HIDSpaceMouse AsReference() { return Ptr; }
    public WNT_HIDSpaceMouse AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
