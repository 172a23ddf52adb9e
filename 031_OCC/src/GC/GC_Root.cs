/*
 * Wraps a native object that reports whether a construction succeeded (IsDone) and its status code
 * (Status). It keeps the same owning pointer and rethrows pending exceptions in the same way as
 * GC_MakeTranslation. The parameterless constructor creates and owns a new native instance.
 */
namespace OCC.GC {

using System;
using System.Runtime.InteropServices;

public class GC_Root : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public GC_Root(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GC_Root(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GC_Root obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_Root() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, whether direct or
          // from the finalizer, cannot delete the same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_Root(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GC_Root_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gce.gce_ErrorType Status() {
    // The native result is cast straight to gce_ErrorType, and C# does not check the value against
    // the enum's named members.
    OCC.gce.gce_ErrorType ret = (OCC.gce.gce_ErrorType)OCC.SWIG.OCCwrapCSharpPINVOKE.GC_Root_Status(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GC_Root() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_Root(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
