/*
 * Wraps a native select value that can yield a date, a local time or a combined date and time, and
 * derives from StepData_SelectType rather than Standard_Transient. Unlike the handle-based
 * wrappers, it keeps its own HandleRef to the unconverted native pointer, passes an upcast pointer
 * to the base, and deletes the native object itself in Dispose. MakeCopy and the CRef struct let a
 * caller choose between sharing one wrapper and holding a separate wrapper around a new native
 * result.
 */
namespace OCC
{
    namespace StepBasic
    {
using System;
using System.Runtime.InteropServices;


public class StepBasic_DateTimeSelect : OCC.StepData.StepData_SelectType {
  /// <summary>
  /// Pointer of this exact native type, used for every native call in this class; the base keeps
  /// the upcast form.
  /// </summary>
  private HandleRef swigCPtr;
  
  public StepBasic_DateTimeSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepBasic_DateTimeSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepBasic_DateTimeSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepBasic_DateTimeSelect() {
    Dispose();
  }
  
  public override void Dispose() {
    // Ownership is cleared before the native delete and the handle is zeroed after it, so a
    // repeated Dispose skips the delete. SuppressFinalize stops the finalizer from calling Dispose
    // again after an explicit call, and base.Dispose runs on every call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_DateTimeSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public StepBasic_DateTimeSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DateTimeSelect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Date, LocalTime and DateAndTime each wrap the pointer the native side returns as a new owned
  /// object, so each call yields a distinct managed instance.
  /// </summary>
  public StepBasic_Date Date() {
    StepBasic_Date ret = new StepBasic_Date(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_Date(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public StepBasic_LocalTime LocalTime() {
    StepBasic_LocalTime ret = new StepBasic_LocalTime(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_LocalTime(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public StepBasic_DateAndTime DateAndTime() {
    StepBasic_DateAndTime ret = new StepBasic_DateAndTime(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_DateAndTime(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public StepBasic_DateTimeSelect MakeCopy() {
    StepBasic_DateTimeSelect ret = new StepBasic_DateTimeSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateTimeSelect_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public struct CRef {
    public StepBasic_DateTimeSelect Ptr;

    public CRef(StepBasic_DateTimeSelect ptr) { Ptr = ptr; }
    /// <summary>
    /// AsReference returns the held wrapper itself, so every holder shares one native object.
    /// AsCopy returns the separate owned wrapper that MakeCopy builds around the native MakeCopy
    /// result.
    /// </summary>
    public StepBasic_DateTimeSelect AsReference() => Ptr;
    public StepBasic_DateTimeSelect AsCopy() => Ptr.MakeCopy();
  }

}
    }
}
