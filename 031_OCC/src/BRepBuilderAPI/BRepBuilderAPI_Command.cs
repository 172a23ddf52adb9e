/*
 * Base wrapper for native builder commands. IsDone returns the native command's status and Check
 * forwards to its native check, and each rethrows any exception queued during the call. IsDone is
 * virtual, so an override in a subclass is what callers reach even through a
 * BRepBuilderAPI_Command reference.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Command : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn, object Parent ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepBuilderAPI_Command obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Command() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Command(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public virtual bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_IsDone(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check returns nothing. The only way a problem can reach the caller from this method is the
  /// pending exception that is rethrown after the native call.
  /// </summary>
  public void Check(){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_Check(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
