/*
 * Wraps a native object that holds depth ranges. Callers fill it from clipping planes and a pick
 * ray, or from explicit sub-ranges, and then ask whether a depth is clipped or what nearest depth
 * a given range yields. Each call forwards to OCCwrapCSharpPINVOKE and rethrows any pending native
 * exception. ChangeUnclipRange returns a borrowed view tied to this object, while MakeCopy and
 * CRef.AsCopy give independent owned copies.
 */
namespace OCC {
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class SelectMgr_ViewClipRange : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public SelectMgr_ViewClipRange(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SelectMgr_ViewClipRange(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(SelectMgr_ViewClipRange obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_ViewClipRange() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle zeroed after, so a second call
  /// from user code or the finalizer does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_SelectMgr_ViewClipRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SelectMgr_ViewClipRange() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ViewClipRange(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsClipped(double theDepth) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_IsClipped(swigCPtr, theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed by reference, so the native call can overwrite the caller's variable; the
  /// returned bool is the native call's own result.
  /// </summary>
  public bool GetNearestDepth(OCC.Bnd.Bnd_Range theRange, ref double theDepth) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_GetNearestDepth(swigCPtr, Bnd.Bnd_Range.getCPtr(theRange), ref theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVoid() {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_SetVoid(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePlanes goes through the Standard_Transient pointer accessor and thePickRay through
  /// gp_Ax1's, so a null for either reaches the native side as a zero pointer.
  /// </summary>
  public void AddClippingPlanes(Graphic3d.Graphic3d_SequenceOfHClipPlane thePlanes, OCC.gp.gp_Ax1 thePickRay) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_AddClippingPlanes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePlanes), OCC.gp.gp_Ax1.getCPtr(thePickRay));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Bnd_Range returned does not own its native memory and keeps this object as its parent, so
  /// disposing it deletes nothing and holding it keeps this clip range from being collected.
  /// </summary>
  public OCC.Bnd.Bnd_Range.CRef ChangeUnclipRange() {
    OCC.Bnd.Bnd_Range ret = new OCC.Bnd.Bnd_Range(OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_ChangeUnclipRange(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_Range.CRef(ret);
  }

  public void AddClipSubRange(OCC.Bnd.Bnd_Range theRange) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_AddClipSubRange(swigCPtr, Bnd.Bnd_Range.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper, released by its own Dispose and independent of this object's
  /// lifetime on the managed side.
  /// </summary>
  public SelectMgr_ViewClipRange MakeCopy() {
    SelectMgr_ViewClipRange ret = new SelectMgr_ViewClipRange(OCCwrapCSharpPINVOKE.SelectMgr_ViewClipRange_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a caller choose sharing or copying: AsReference returns the same wrapper and native
  /// object, while AsCopy calls MakeCopy for a separate owned one. A default CRef has a null Ptr,
  /// so AsCopy then throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public SelectMgr_ViewClipRange Ptr;
    public CRef(SelectMgr_ViewClipRange ptr) { this.Ptr = ptr; }
    public SelectMgr_ViewClipRange AsReference() { return Ptr; }
    public SelectMgr_ViewClipRange AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
}
