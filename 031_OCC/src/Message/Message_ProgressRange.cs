/*
 * Holds one native progress range through a HandleRef, either owned or borrowed, and frees it on
 * Dispose or finalization only when owned. Ranges come from the constructors here or from
 * Message_ProgressIndicator.Start, and report their state through UserBreak, More and IsActive.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Message {

public class Message_ProgressRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Message_ProgressRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Message_ProgressRange(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // For a borrowed pointer the parent wrapper stays referenced. That keeps the parent, which
    // holds the native memory, from being collected while this range is in use.
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Message_ProgressRange obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected object swigParent;

  ~Message_ProgressRange() {
    Dispose();
  }

  public virtual void Dispose() {
    // Disposing twice is harmless: the first call zeroes the handle, so a later call or the
    // finalizer skips the delete. Ownership is also cleared before the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Message_ProgressRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  
  public Message_ProgressRange() : this(OCCwrapCSharpPINVOKE.new_Message_ProgressRange__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Builds a new, separately owned native range from theOther's native object.
  /// </summary>
  public Message_ProgressRange(Message_ProgressRange theOther) : this(OCCwrapCSharpPINVOKE.new_Message_ProgressRange__SWIG_1(Message_ProgressRange.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UserBreak() {
    bool ret = OCCwrapCSharpPINVOKE.Message_ProgressRange_UserBreak(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Message_ProgressRange_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsActive() {
    bool ret = OCCwrapCSharpPINVOKE.Message_ProgressRange_IsActive(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Close() {
    OCCwrapCSharpPINVOKE.Message_ProgressRange_Close(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
