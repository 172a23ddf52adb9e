/*
 * Wraps a native walk-part record with three double fields (value, pressure and duration) exposed
 * as properties, each get and set being one P/Invoke call followed by SWIG's pending-exception
 * check. Ownership and disposal follow the same pattern as the other wrappers: the native object
 * is deleted only if this wrapper owns it, and Dispose is guarded so it runs once.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.AIS {
  public class AIS_WalkPart : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object; it is cleared before deletion to stop a double
    /// delete.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Internal, so only code in this assembly can wrap an existing pointer; callers outside use
    /// the public parameterless constructor.
    /// </summary>
    internal AIS_WalkPart(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(AIS_WalkPart obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~AIS_WalkPart() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        // A zero handle means already disposed, so repeated calls do nothing.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_AIS_WalkPart(swigCPtr);
          }
          // The pointer is cleared even when the memory was not owned.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each property reads and writes straight through to the native field; nothing is cached on
    /// the managed side.
    /// </summary>
    public double Value {
      set {
        OCCwrapCSharpPINVOKE.AIS_WalkPart_Value_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCCwrapCSharpPINVOKE.AIS_WalkPart_Value_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double Pressure {
      set {
        OCCwrapCSharpPINVOKE.AIS_WalkPart_Pressure_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCCwrapCSharpPINVOKE.AIS_WalkPart_Pressure_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double Duration {
      set {
        OCCwrapCSharpPINVOKE.AIS_WalkPart_Duration_set(swigCPtr, value);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OCCwrapCSharpPINVOKE.AIS_WalkPart_Duration_get(swigCPtr);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The answer is computed natively from the stored fields.
    /// </summary>
    public bool IsEmpty() {
      bool ret = OCCwrapCSharpPINVOKE.AIS_WalkPart_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Allocates a new native record that this wrapper owns and frees on Dispose.
    /// </summary>
    public AIS_WalkPart() : this(OCCwrapCSharpPINVOKE.new_AIS_WalkPart(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
