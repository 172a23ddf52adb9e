/*
 * Exposes a native haptic action record as a disposable .NET object with float properties and a
 * validity query, each forwarded to the native object. The wrapper pairs a native pointer with an
 * ownership flag, and only an owning wrapper deletes the native object, from Dispose or from the
 * finalizer. After every native call, a pending native error is rethrown as a managed exception.
 * MakeCopy yields an independent owned wrapper, and CRef selects between sharing and copying.
 */
namespace OCC.Aspect {
using System;
using System.Runtime.InteropServices;

public class Aspect_XRHapticActionData : IDisposable {
  /// <summary>
  /// Reset to a zero handle after disposal, which makes further Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; it is cleared before the native delete, so the object is never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  public Aspect_XRHapticActionData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Aspect_XRHapticActionData(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for borrowed pointers, which keeps the owner of the native memory
    // alive as long as this wrapper.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(Aspect_XRHapticActionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_XRHapticActionData() {
    // Lets an undisposed owning wrapper still release its native object when it is collected.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_XRHapticActionData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup has already happened here, so the finalizer is skipped.
      GC.SuppressFinalize(this);
    }
  }

  public float Delay { 
    get { 
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Delay_get(swigCPtr);
      // Converts an error recorded by the native getter into a managed exception before the value
      // is returned.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Delay_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public float Duration { 
    get { 
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Duration_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Duration_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public float Frequency { 
    get { 
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Frequency_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Frequency_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public float Amplitude { 
    get { 
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Amplitude_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set { 
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_Amplitude_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The validity rule is evaluated entirely on the native side, and this method only relays the
  /// result and any pending error.
  /// </summary>
  public bool IsValid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_IsValid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public Aspect_XRHapticActionData() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_XRHapticActionData(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_XRHapticActionData MakeCopy() {
    // The copy gets its own owning wrapper, so it must be disposed separately from this one.
    Aspect_XRHapticActionData ret = new Aspect_XRHapticActionData(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_XRHapticActionData_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public struct CRef {
    public Aspect_XRHapticActionData Ptr;
    public CRef(Aspect_XRHapticActionData ptr) { Ptr = ptr; }
    public Aspect_XRHapticActionData AsReference() { return Ptr; }
    /// <summary>
    /// Throws NullReferenceException when Ptr is null, while AsReference would return the null
    /// unchanged.
    /// </summary>
    public Aspect_XRHapticActionData AsCopy() { return Ptr.MakeCopy
()
; }
  }

}

}
