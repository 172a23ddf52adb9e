/*
 * Wraps a native select-type value with two readings, an open shell and a closed shell, returned
 * by OpenShell and ClosedShell. Unlike the transient wrappers, it keeps its own HandleRef to the
 * pointer, while the base receives an upcast pointer, and its own Dispose deletes the native
 * object.
 */
namespace OCC.StepShape {
  using System;
  using System.Runtime.InteropServices;

  public class StepShape_Shell : OCC.StepData.StepData_SelectType {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted by StepShape_Shell_SWIGUpcast, while swigCPtr keeps the
    /// original pointer for this class's native calls.
    /// </summary>
    public StepShape_Shell(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public StepShape_Shell(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn, Parent){
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StepShape_Shell obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StepShape_Shell() {
      Dispose();
    }

    /// <summary>
    /// swigCMemOwn is cleared before the native delete and the handle is zeroed afterwards, so a
    /// repeated Dispose never deletes twice; the lock keeps concurrent calls from interleaving.
    /// </summary>
    override public void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Shell(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public StepShape_Shell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Shell(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a new wrapper that owns the native result.
    /// </summary>
    public StepShape_OpenShell OpenShell() {
      StepShape_OpenShell ret = new StepShape_OpenShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_OpenShell(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public StepShape_ClosedShell ClosedShell() {
      StepShape_ClosedShell ret = new StepShape_ClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_ClosedShell(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
