/*
 * Base wrapper holding the native object's pointer and an ownership flag shared with the derived
 * builders, along with the IsDone and Status queries they inherit. Dispose deletes the native
 * object only while that flag is set.
 */
using System;

namespace OCC.gce {

public class gce_Root : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Derived Dispose clears this flag before calling base.Dispose, so only one delete reaches
  /// native code.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its memory; it holds a reference that keeps the owning
  /// object from being collected.
  /// </summary>
  protected object swigParent;

  public gce_Root(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public gce_Root(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
    swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gce_Root obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~gce_Root() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gce_Root(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    // Uses the base handle, which derived constructors fill with the upcast pointer.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gce_Root_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gce_ErrorType Status() {
    gce_ErrorType ret = (gce_ErrorType)OCC.SWIG.OCCwrapCSharpPINVOKE.gce_Root_Status(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a standalone native root object, rethrowing any pending native error.
  /// </summary>
  public gce_Root() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_Root(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
