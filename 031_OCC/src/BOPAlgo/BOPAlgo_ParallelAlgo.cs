/*
 * Wraps a native parallel algorithm that derives from BOPAlgo_Algo and adds a way to hand it a
 * progress range. Instances are made only by internal code from an existing native pointer.
 * Disposal frees the native object when this wrapper owns it, then chains to the base.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;
using OCC.Message;

namespace OCC.BOPAlgo {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class BOPAlgo_ParallelAlgo : BOPAlgo_Algo {
    private HandleRef swigCPtr;
    internal BOPAlgo_ParallelAlgo(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BOPAlgo_ParallelAlgo_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Declared new to hide the base getCPtr, so a wrapper typed as this class yields its own
    /// pointer rather than the upcast one held by the base.
    /// </summary>
    internal static new HandleRef getCPtr(BOPAlgo_ParallelAlgo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BOPAlgo_ParallelAlgo() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BOPAlgo_ParallelAlgo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public void SetProgressRange(Message_ProgressRange theRange) {
      // A null theRange becomes a zero handle through getCPtr.
      OCCwrapCSharpPINVOKE.BOPAlgo_ParallelAlgo_SetProgressRange(swigCPtr, Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
