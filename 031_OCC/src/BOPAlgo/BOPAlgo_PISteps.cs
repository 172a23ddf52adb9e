/*
 * Wraps a native table of per-operation step values whose operation count is fixed at
 * construction. SetStep and GetStep write and read one entry by operation index. Steps and
 * ChangeSteps expose the whole table as a TColStd_Array1OfReal. Both views are built without
 * ownership and receive this object as their parent.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.Standard;
using OCC.TColStd;

namespace OCC.BOPAlgo {
  using global::System;
  using global::System.Runtime.InteropServices;

  public class BOPAlgo_PISteps : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on Dispose; it is protected so derived
    /// wrappers share the same flag.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Internal, so outside code creates instances through the public constructor, which allocates
    /// the native object.
    /// </summary>
    internal BOPAlgo_PISteps(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(BOPAlgo_PISteps obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~BOPAlgo_PISteps() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_BOPAlgo_PISteps(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// theNbOp goes straight to the native constructor with no range check on the managed side.
    /// </summary>
    public BOPAlgo_PISteps(int theNbOp) : this(OCCwrapCSharpPINVOKE.new_BOPAlgo_PISteps(theNbOp), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TColStd_Array1OfReal Steps() {
      // Passing false means the returned wrapper is not responsible for deleting the native array;
      // this object is handed over as its parent.
      TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.BOPAlgo_PISteps_Steps(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColStd_Array1OfReal ChangeSteps() {
      // Wrapped the same way as Steps; the two differ only in which native accessor supplies the
      // pointer.
      TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.BOPAlgo_PISteps_ChangeSteps(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetStep(int theOperation, double theStep) {
      // theOperation is not validated here; any native error about it appears only through the
      // pending-exception check that follows.
      OCCwrapCSharpPINVOKE.BOPAlgo_PISteps_SetStep(swigCPtr, theOperation, theStep);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double GetStep(int theOperation) {
      double ret = OCCwrapCSharpPINVOKE.BOPAlgo_PISteps_GetStep(swigCPtr, theOperation);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
