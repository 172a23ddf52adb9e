/*
 * Wraps a native single-variable function object behind a managed handle and forwards each call
 * through P/Invoke, rethrowing any error the native side recorded during the call as a managed
 * exception. Dispose, or the finalizer, deletes the native object only when this wrapper owns it.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;

public class math_Function : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public math_Function(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public math_Function(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      // A non-owning wrapper keeps its parent reachable, so the parent is not collected while this
      // wrapper is still in use.
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(math_Function obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Function() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_math_Function(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// F is written back through ref, and the bool comes straight from the native call.
  /// </summary>
  public virtual bool Value(double X, ref double F)
  {
    bool retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Function_Value(swigCPtr, X, ref F);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public virtual int GetStateNumber()
  {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_Function_GetStateNumber(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

}

}
