/*
 * Wraps a native range-sample object that carries an integer depth, read and written through
 * GetDepth and SetDepth. Each wrapper holds a native pointer plus an ownership flag. Only an
 * owning wrapper deletes the native object. Dispose or the finalizer releases it at most once.
 */
namespace OCC.IntTools {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class IntTools_BaseRangeSample : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for as long as each native call that receives it is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public IntTools_BaseRangeSample(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public IntTools_BaseRangeSample(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper keeps a reference to its parent, so the parent cannot be collected
    // while this wrapper still points into memory the parent owns.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(IntTools_BaseRangeSample obj) {
    // A null wrapper maps to a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntTools_BaseRangeSample() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice. The zero handle set below also makes later calls skip this block.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_IntTools_BaseRangeSample(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public IntTools_BaseRangeSample() : this(OCCwrapCSharpPINVOKE.new_IntTools_BaseRangeSample__SWIG_0(), true) {
    // Native calls record failures instead of throwing. Each method checks for a pending exception
    // right after its native call and rethrows it here as a .NET exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    public IntTools_BaseRangeSample(int theDepth) : this(OCCwrapCSharpPINVOKE.new_IntTools_BaseRangeSample__SWIG_1(theDepth), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDepth(int theDepth) {
    OCCwrapCSharpPINVOKE.IntTools_BaseRangeSample_SetDepth(swigCPtr, theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetDepth() {
    int ret = OCCwrapCSharpPINVOKE.IntTools_BaseRangeSample_GetDepth(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
