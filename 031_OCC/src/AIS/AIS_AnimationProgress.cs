/*
 * Holds a native progress record with three doubles, Pts, LocalPts and LocalNormalized, and
 * manages that native memory itself through IDisposable rather than through a base type. Every
 * read and write goes straight to the native field, so no value is cached on the managed side.
 */
namespace OCC.AIS {
 
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class AIS_AnimationProgress : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native record; false for a wrapper around memory owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal AIS_AnimationProgress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AIS_AnimationProgress obj) {
    // A null wrapper becomes a zero handle, so callers may pass null to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIS_AnimationProgress() {
    Dispose();
  }

  /// <summary>
  /// Runs both from explicit calls and from the finalizer, and the lock and the zero-handle test
  /// make repeat calls do nothing. The ownership flag is cleared before the delete, so the record
  /// is freed at most once. A non-owning wrapper only drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_AnimationProgress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double Pts {
    set {
      OCCwrapCSharpPINVOKE.AIS_AnimationProgress_Pts_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.AIS_AnimationProgress_Pts_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double LocalPts {
    set {
      OCCwrapCSharpPINVOKE.AIS_AnimationProgress_LocalPts_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.AIS_AnimationProgress_LocalPts_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double LocalNormalized {
    set {
      OCCwrapCSharpPINVOKE.AIS_AnimationProgress_LocalNormalized_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.AIS_AnimationProgress_LocalNormalized_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AIS_AnimationProgress() : this(OCCwrapCSharpPINVOKE.new_AIS_AnimationProgress(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
