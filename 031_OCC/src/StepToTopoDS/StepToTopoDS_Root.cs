/*
 * Wraps a native object that reports whether a STEP-to-topology step finished and that holds two
 * tolerance values, a working precision and a maximum tolerance. No constructor here creates the
 * native object; instances come only from an existing pointer, owned or not. Disposal and the
 * pending-exception check after each call follow the same pattern as the map wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {
public class StepToTopoDS_Root : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public StepToTopoDS_Root(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is false, Parent is kept so the owner of the native object stays reachable as
  /// long as this wrapper is.
  /// </summary>
  public StepToTopoDS_Root(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(StepToTopoDS_Root obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_Root() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_Root(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads the native done flag; nothing in this wrapper sets it.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Root_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Precision and MaxTol are separate native values, each read and written through its own getter
  /// and setter pair.
  /// </summary>
  public double Precision() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Root_Precision(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to the native side unchanged; it is not range-checked or compared with MaxTol
  /// here.
  /// </summary>
  public void SetPrecision(double preci) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Root_SetPrecision(swigCPtr, preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaxTol() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Root_MaxTol(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like SetPrecision, maxpreci is not checked against the current precision before it is passed
  /// on.
  /// </summary>
  public void SetMaxTol(double maxpreci) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_Root_SetMaxTol(swigCPtr, maxpreci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
