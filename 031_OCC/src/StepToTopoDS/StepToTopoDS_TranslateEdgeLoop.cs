/*
 * Wraps a native translator that turns a STEP face bound into a loop of edges for a given face. It
 * works from the face, its converted surface, the STEP surface, a boolean flag, and the shared and
 * non-manifold tools. Work starts in the argument-taking constructor or in Init on an empty
 * instance, after which Value gives the shape and Error gives the status. Each member forwards to
 * a P/Invoke entry point and rethrows any pending native exception before it returns.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

public class StepToTopoDS_TranslateEdgeLoop : StepToTopoDS_Root {
  /// <summary>
  /// Holds the native pointer at this class's own type; the base class is built from the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public StepToTopoDS_TranslateEdgeLoop(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_TranslateEdgeLoop(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_TranslateEdgeLoop obj) {
    // Maps null to a zero handle, so passing no loop translator sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateEdgeLoop() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises disposal. Because native deletion happens only while the inherited
    // ownership flag is set, and that flag is cleared first, the loop object is deleted at most
    // once through this wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateEdgeLoop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateEdgeLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdgeLoop__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the face through its own handle helper, and the bound and both surfaces through the
  /// transient helper. The flag ss travels as a plain bool, and any null object argument becomes a
  /// zero handle.
  /// </summary>
  public StepToTopoDS_TranslateEdgeLoop(OCC.StepShape.StepShape_FaceBound FB, OCC.TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, OCC.StepGeom.StepGeom_Surface SS, bool ss, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdgeLoop__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(FB), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(SS), ss, StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_TranslateEdgeLoop(OCC.StepShape.StepShape_FaceBound FB, OCC.TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, OCC.StepGeom.StepGeom_Surface SS, bool ss, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdgeLoop__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(FB), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(SS), ss, StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so a failed translation shows only through Error after the call.
  /// </summary>
  public void Init(OCC.StepShape.StepShape_FaceBound FB, OCC.TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, OCC.StepGeom.StepGeom_Surface SS, bool ss, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(FB), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(SS), ss, StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matches the overload above without local factors, leaving the native overload to handle the
  /// missing argument.
  /// </summary>
  public void Init(OCC.StepShape.StepShape_FaceBound FB, OCC.TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, OCC.StepGeom.StepGeom_Surface SS, bool ss, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(FB), OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Standard.Standard_Transient.getCPtr(S), OCC.Standard.Standard_Transient.getCPtr(SS), ss, StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // Wraps the returned loop as a general shape that owns its native object, and creates a new
    // wrapper on each call.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepToTopoDS_TranslateEdgeLoopError Error() {
    // Converts the integer status from the native side directly into the enum, with no range
    // check.
    StepToTopoDS_TranslateEdgeLoopError ret = (StepToTopoDS_TranslateEdgeLoopError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdgeLoop_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
