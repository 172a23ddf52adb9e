/*
 * Wraps a native translator that turns a STEP vertex loop into a topological shape, for use from
 * managed code. Every call goes through the swigCPtr handle, and any native exception left pending
 * is raised afterwards as a managed one. A caller either constructs the translator with a vertex
 * loop, a tool, an NMTool and optional factors, or constructs it empty and calls Init. Value then
 * returns the resulting shape, and Error returns the status code. The native object is deleted at
 * most once, by Dispose or by the finalizer, and only if this wrapper owns it.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_TranslateVertexLoop : StepToTopoDS_Root {
  /// <summary>
  /// Shadows the base pointer field. This copy holds the address typed for this class, while the
  /// base was given the upcast address.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false for objects owned
  /// elsewhere.
  /// </summary>
  public StepToTopoDS_TranslateVertexLoop(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_TranslateVertexLoop(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_TranslateVertexLoop obj) {
    // Returns a zero handle for a null wrapper, so passing null does not throw here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose only when the caller never did, since Dispose suppresses finalization.
  /// </summary>
  ~StepToTopoDS_TranslateVertexLoop() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps a user Dispose and a finalizer Dispose from interleaving. Because the owner
    // flag is cleared first and the handle is then zeroed, repeated calls skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateVertexLoop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a native translator with no input, owned by this wrapper; it must be given a loop
  /// through Init.
  /// </summary>
  public StepToTopoDS_TranslateVertexLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertexLoop__SWIG_0(), true) {
    // Exceptions raised natively are stored, not propagated, so each call checks for them and
    // throws them here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload forwards theLocalFactors, while the three-argument constructor below sends none.
  /// </summary>
  public StepToTopoDS_TranslateVertexLoop(OCC.StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertexLoop__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_TranslateVertexLoop(OCC.StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertexLoop__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    // Re-targets this same native translator at a new loop instead of creating a new one.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.StepShape.StepShape_VertexLoop VL, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(VL), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // The true flag makes the returned shape wrapper own its native object and delete it when
    // disposed.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepToTopoDS_TranslateVertexLoopError Error() {
    // The integer returned by native code is cast directly to the error enum.
    StepToTopoDS_TranslateVertexLoopError ret = (StepToTopoDS_TranslateVertexLoopError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertexLoop_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
