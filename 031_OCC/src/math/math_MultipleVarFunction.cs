/*
 * Wraps a native function of several variables and gives managed code its variable count, its
 * state number and its evaluation at a vector point through P/Invoke. Each call is followed by a
 * check that rethrows any native error as a managed exception. Dispose, or the finalizer, deletes
 * the native object only when this wrapper owns it.
 */
namespace OCC.math {

using System;
using System.Runtime.InteropServices;

public class math_MultipleVarFunction : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  public math_MultipleVarFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public math_MultipleVarFunction(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(math_MultipleVarFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_MultipleVarFunction() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed, so repeated Dispose calls and the
      // finalizer do nothing further.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_math_MultipleVarFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int NbVariables()
  {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_MultipleVarFunction_NbVariables(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// X crosses as a raw pointer, so a null X arrives natively as a zero pointer. F is written back
  /// through ref, and the bool comes straight from the native call.
  /// </summary>
  public virtual bool Value(math_Vector X, ref double F)
  {
    bool retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_MultipleVarFunction_Value(swigCPtr, math_Vector.getCPtr(X), ref F);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public virtual int GetStateNumber()
  {
    int retValue = OCC.SWIG.OCCwrapCSharpPINVOKE.math_MultipleVarFunction_GetStateNumber(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

}

}
