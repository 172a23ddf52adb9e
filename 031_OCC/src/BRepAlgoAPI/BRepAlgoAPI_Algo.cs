/*
 * Wraps a native boolean-algorithm base object behind a .NET class so managed code can query and
 * clear its error and warning state, read its report, and set the fuzzy tolerance, the parallel
 * flag and the oriented-bounding-box option. Each method forwards the stored native handle to a
 * matching entry point on OCCwrapCSharpPINVOKE, then checks SWIGPendingException and rethrows any
 * exception the native side left pending. The class keeps its own handle alongside the upcast
 * handle held by BRepBuilderAPI_MakeShape. Dispose clears this class's handle before chaining to
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepAlgoAPI {
public class BRepAlgoAPI_Algo : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Hides the base field so that calls made by this class use the pointer to this exact native
  /// type, while the base keeps the pointer that BRepAlgoAPI_Algo_SWIGUpcast produced.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class stores the raw cPtr, so the two levels may
  /// hold different addresses for the same native object.
  /// </summary>
  public BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is handed to the base, which can hold on to it and keep the owning wrapper alive while
  /// this one refers to its memory.
  /// </summary>
  public BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  public static HandleRef getCPtr(BRepAlgoAPI_Algo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If this wrapper owns the native object, Dispose clears the ownership flag and throws, so the
  /// handle is not zeroed and base.Dispose is skipped; a second call no longer throws and goes on
  /// to finish the cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void Clear() {
    // The pending check must follow every native call, because a native error is only recorded
    // during the call and is raised here in managed code.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearWarnings() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_ClearWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpErrors(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_DumpErrors(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpWarnings(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_DumpWarnings(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the value stored by SetFuzzyValue on the same native object.
  /// </summary>
  public double FuzzyValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_FuzzyValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Message.Message_Report GetReport() {
    // The returned report wrapper is created with ownership true, so disposing it releases its
    // native counterpart independently of this algorithm.
    OCC.Message.Message_Report ret = new OCC.Message.Message_Report(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_GetReport(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasError(OCC.Standard.Standard_Type theType) {
    // theType is converted through Standard_Transient.getCPtr, so a null type reaches the native
    // call as a zero pointer.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_HasError(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasErrors() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_HasErrors(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarning(OCC.Standard.Standard_Type theType) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_HasWarning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasWarnings() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_HasWarnings(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RunParallel() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_RunParallel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFuzzyValue(double theFuzz) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SetFuzzyValue(swigCPtr, theFuzz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag set here is stored on the native object and is what RunParallel returns later.
  /// </summary>
  public void SetRunParallel(bool theFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SetRunParallel(swigCPtr, theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUseOBB(bool theUseOBB) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SetUseOBB(swigCPtr, theUseOBB);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
