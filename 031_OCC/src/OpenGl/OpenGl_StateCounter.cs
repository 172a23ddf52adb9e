/*
 * Wraps a native state counter and manages its lifetime through IDisposable and a finalizer.
 * swigCMemOwn records whether this wrapper must delete the native object. The parameterless
 * constructor creates and owns a new counter, while the internal constructor can wrap a borrowed
 * one. Increment forwards to the native counter and returns its uint result.
 */
using OCC.SWIG;
using System;
using System.Runtime.InteropServices;
namespace OCC.OpenGl {
public class OpenGl_StateCounter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must call delete_OpenGl_StateCounter. Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal OpenGl_StateCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a counter to native code. A null obj becomes a zero handle, not a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(OpenGl_StateCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer still releases the native object.
  /// </summary>
  ~OpenGl_StateCounter() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose call from racing. A second call sees a
    // zero handle and skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so any later path through this method cannot
          // delete the same pointer twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OpenGl_StateCounter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so a disposed wrapper never reaches the
      // finalizer.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public OpenGl_StateCounter() : this(OCCwrapCSharpPINVOKE.new_OpenGl_StateCounter(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Increment() {
    uint ret = OCCwrapCSharpPINVOKE.OpenGl_StateCounter_Increment(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
