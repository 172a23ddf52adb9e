/*
 * Presents a native pose action record as a disposable .NET object whose pose, origin and
 * active-flag properties are forwarded to the native object. An ownership flag decides whether
 * Dispose or the finalizer deletes the native memory. The Pose getter returns a non-owning wrapper
 * around the native pose. After each native call, any pending native error is rethrown.
 */
namespace OCC.Aspect {
using System;
using System.Runtime.InteropServices;

public class Aspect_XRPoseActionData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for borrowed pointers, to hold the owning object alive alongside this wrapper.
  /// </summary>
  protected Object swigParent;

  public Aspect_XRPoseActionData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Aspect_XRPoseActionData(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(Aspect_XRPoseActionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_XRPoseActionData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes, and the flag is cleared first so a repeated Dispose
        // cannot delete again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_XRPoseActionData(swigCPtr);
        }
        // The zero handle makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Aspect_TrackedDevicePose Pose { 
    get { 
      IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_Pose_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is created without ownership, so
      // disposing the returned pose never deletes native memory.
      Aspect_TrackedDevicePose ret = (cPtr == IntPtr.Zero) ? null : new Aspect_TrackedDevicePose(cPtr, false);
      // The check runs after the wrapper is built, so a native failure still throws and the new
      // wrapper is discarded.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      // getCPtr turns a null value into a zero handle, so null is passed on to the native setter
      // rather than rejected here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_Pose_set(swigCPtr, Aspect_TrackedDevicePose.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public ulong ActiveOrigin { 
    get { 
      ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_ActiveOrigin_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_ActiveOrigin_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool IsActive { 
    get { 
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_IsActive_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_IsActive_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public Aspect_XRPoseActionData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRPoseActionData(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_XRPoseActionData MakeCopy() {
    // The native copy is owned by the new wrapper, which deletes it on its own Dispose.
    Aspect_XRPoseActionData ret = new Aspect_XRPoseActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRPoseActionData_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public struct CRef {
    public Aspect_XRPoseActionData Ptr;
    public CRef(Aspect_XRPoseActionData ptr) { Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so both holders share one native object.
    /// </summary>
    public Aspect_XRPoseActionData AsReference() { return Ptr; }
    public Aspect_XRPoseActionData AsCopy() { return Ptr.MakeCopy
()
; }
  }

}

}
