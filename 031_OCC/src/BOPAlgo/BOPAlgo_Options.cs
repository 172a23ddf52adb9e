/*
 * Wraps a native options object that holds an error and warning report, a per-instance parallel
 * flag, a fuzzy value and an OBB flag, plus a process-wide parallel mode reached through static
 * methods. Lifetime handling matches the list wrapper: a HandleRef plus an ownership flag,
 * released once by Dispose or the finalizer. Allocator and GetReport return owning wrappers,
 * unlike the list's item accessors. Each native call is followed by a check that rethrows any
 * exception the native side recorded.
 */
namespace OCC.BOPAlgo {

  using System;
  using System.Runtime.InteropServices;

public class BOPAlgo_Options : global::System.IDisposable {
  /// <summary>
  /// Native pointer. It is zeroed by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only for non-owning wrappers, to keep the source object and its native memory alive.
  /// </summary>
  protected object swigParent;

  public BOPAlgo_Options(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPAlgo_Options(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, for passing a missing options object to native calls.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPAlgo_Options obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPAlgo_Options() {
    Dispose();
  }

  /// <summary>
  /// A repeated call finds a zero handle and does nothing beyond suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPAlgo_Options(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public BOPAlgo_Options() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_Options__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null allocator is passed as a zero handle.
  /// </summary>
  public BOPAlgo_Options(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPAlgo_Options__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.NCollection.NCollection_BaseAllocator Allocator() {
    // The wrapper is marked as owning, so its Dispose or finalizer calls the native delete for
    // what this call returned. Each call yields a separate wrapper.
    OCC.NCollection.NCollection_BaseAllocator ret = new OCC.NCollection.NCollection_BaseAllocator(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_Allocator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it and C# calls reach the override.
  /// </summary>
  public virtual void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddError(OCC.Message.Message_Alert theAlert) {
    // The alert is passed through Standard_Transient.getCPtr, so null becomes a zero handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_AddError(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAlert));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(OCC.Message.Message_Alert theAlert) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_AddWarning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAlert));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasErrors() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasErrors(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrower than HasErrors: asks only about errors of theType. The type object is passed through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public bool HasError(OCC.Standard.Standard_Type theType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasError(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarnings() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarning(OCC.Standard.Standard_Type theType) {
    // Matches HasError, but looks at warnings.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_HasWarning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Message.Message_Report GetReport() {
    // Like Allocator, returns an owning wrapper, so each call's result should be disposed on its
    // own.
    OCC.Message.Message_Report ret = new OCC.Message.Message_Report(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_GetReport(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpErrors(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    // theOS is an opaque stream wrapper. Only its pointer crosses to the native side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_DumpErrors(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpWarnings(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_DumpWarnings(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWarnings() {
    // Affects warnings only. Errors are not touched by this call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_ClearWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool GetParallelMode() {
    // Static and tied to no instance. It is separate from the per-object RunParallel flag, and how
    // the two combine is decided natively.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_GetParallelMode();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetParallelMode(bool theNewMode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetParallelMode(theNewMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// sets the flag that states that the operation can be done in parallel mode
/// </summary>
  public void SetRunParallel(bool theFlag) {
    // Sets the flag on this object only. Use SetParallelMode for the process-wide setting.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetRunParallel(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the value of the parallel flag.
/// </summary>
  public bool RunParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_RunParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// sets the value of the Fuzzy option
/// </summary>
  public void SetFuzzyValue(double theFuzz) {
    // The value is passed through unchanged. No range check is done on the C# side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetFuzzyValue(swigCPtr, theFuzz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the value of the Fuzzy option
/// </summary>
  public double FuzzyValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_FuzzyValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the usage of Oriented Bounding Box
/// </summary>
  public void SetUseOBB(bool theUseOBB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_SetUseOBB(swigCPtr, theUseOBB);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the value of the flag indicating usage of OBB
/// </summary>
  public bool UseOBB() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPAlgo_Options_UseOBB(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
