/*
 * Wraps a native digital action record in a disposable .NET object whose properties read and write
 * the native fields directly. Each wrapper holds a native pointer and an ownership flag, and only
 * an owning wrapper deletes the native object, either in Dispose or from the finalizer. Every
 * native call is followed by a check that rethrows any error the native side left pending.
 * MakeCopy and the nested CRef let callers choose between sharing one native object and getting a
 * separate owned copy.
 */
namespace OCC.Aspect {
using System;
using System.Runtime.InteropServices;

public class Aspect_XRDigitalActionData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the object owning the native memory stays reachable while
  /// this wrapper is alive.
  /// </summary>
  protected Object swigParent;

  public Aspect_XRDigitalActionData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Aspect_XRDigitalActionData(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(Aspect_XRDigitalActionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_XRDigitalActionData() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls, so only one of them sees the nonzero handle
    // and deletes.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_XRDigitalActionData(swigCPtr);
        }
        // Borrowed pointers are dropped without being deleted; either way the zero handle turns
        // later Dispose calls into no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ulong ActiveOrigin { 
    get { 
      ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_ActiveOrigin_get(swigCPtr);
      // Native failures are recorded rather than thrown across the boundary, and this check raises
      // the recorded error as a managed exception right after the call.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_ActiveOrigin_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public float UpdateTime { 
    get { 
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_UpdateTime_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_UpdateTime_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool IsActive { 
    get { 
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsActive_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsActive_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool IsPressed { 
    get { 
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsPressed_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsPressed_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public bool IsChanged { 
    get { 
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsChanged_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_IsChanged_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public Aspect_XRDigitalActionData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRDigitalActionData(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_XRDigitalActionData MakeCopy() {
    // The native copy is wrapped with ownership, so the returned wrapper deletes its own copy on
    // Dispose, independently of this one.
    Aspect_XRDigitalActionData ret = new Aspect_XRDigitalActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRDigitalActionData_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// AsReference hands back the same wrapper, so both holders share one native object. AsCopy
  /// returns a new owned copy and throws NullReferenceException when Ptr is null.
  /// </summary>
  public struct CRef {
    public Aspect_XRDigitalActionData Ptr;
    public CRef(Aspect_XRDigitalActionData ptr) { Ptr = ptr; }
    public Aspect_XRDigitalActionData AsReference() { return Ptr; }
    public Aspect_XRDigitalActionData AsCopy() { return Ptr.MakeCopy
()
; }
  }

}

}
