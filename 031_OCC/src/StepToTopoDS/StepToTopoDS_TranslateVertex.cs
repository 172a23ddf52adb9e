/*
 * Wraps a native translator that turns a STEP vertex into a topological shape, for use from
 * managed code. Each method forwards to a native entry point through the handle in swigCPtr, then
 * rethrows any exception the native side left pending. A translator is either built directly from
 * a vertex, a tool, an NMTool and optional factors, or built empty and filled later through Init.
 * Value and Error then read the outcome. The native object is freed at most once, by Dispose or by
 * the finalizer, and only when cMemoryOwn was true.
 */
namespace OCC.StepToTopoDS {

using System;
using System.Runtime.InteropServices;

public class StepToTopoDS_TranslateVertex : StepToTopoDS_Root {
  /// <summary>
  /// Hides the base field with the pointer typed for this class, while the base receives the upcast
  /// pointer, so each level passes the address its own native calls expect.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose; when it is false,
  /// the object is left alone.
  /// </summary>
  public StepToTopoDS_TranslateVertex(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_TranslateVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_TranslateVertex obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StepToTopoDS_TranslateVertex() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes a user Dispose with one from the finalizer thread. Clearing the owner
    // flag before the delete and zeroing the handle afterwards means a second call deletes
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an input-less native translator owned by this wrapper; Init supplies the vertex and
  /// tools afterwards.
  /// </summary>
  public StepToTopoDS_TranslateVertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertex__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across the boundary, and this check raises
    // them as a managed exception; every call below repeats it.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four-argument overload passes theLocalFactors, and the three-argument form below omits
  /// them.
  /// </summary>
  public StepToTopoDS_TranslateVertex(OCC.StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertex__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_TranslateVertex(OCC.StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateVertex__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.StepShape.StepShape_Vertex V, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(V), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // Passing true hands ownership of the returned native shape to the new wrapper, so that
    // wrapper deletes the shape when it is disposed.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepToTopoDS_TranslateVertexError Error() {
    // The native status arrives as an integer and is cast by value to the enum.
    StepToTopoDS_TranslateVertexError ret = (StepToTopoDS_TranslateVertexError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateVertex_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
