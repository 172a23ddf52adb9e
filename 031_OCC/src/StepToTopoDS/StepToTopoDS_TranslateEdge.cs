/*
 * Wraps a native translator that builds a topological edge from a STEP edge, using a shared tool
 * and a non-manifold tool supplied by the caller. Work starts either in a constructor that takes
 * the edge and tools, or in Init on an empty instance. The result is then read with Value and the
 * status with Error. MakeFromCurve3D and MakePCurve expose lower-level steps: the first fills
 * caller-supplied edge and vertex objects from a 3D curve, and the second yields a 2D curve for a
 * given surface. Every call forwards through P/Invoke and then rethrows any exception the native
 * side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepToTopoDS {

public class StepToTopoDS_TranslateEdge : StepToTopoDS_Root {
  /// <summary>
  /// Holds the native pointer at this class's own type for all calls made here; Dispose replaces it
  /// with a zero handle once the object is released.
  /// </summary>
  private HandleRef swigCPtr;

  public StepToTopoDS_TranslateEdge(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepToTopoDS_TranslateEdge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StepToTopoDS_TranslateEdge obj) {
    // Returns a zero handle for null. This is also how a missing translator is encoded when this
    // type is passed as an argument to other wrapped calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepToTopoDS_TranslateEdge() {
    Dispose();
  }

  public override void Dispose() {
    // Only the owning wrapper deletes the native edge translator. The flag is cleared first and
    // the handle zeroed after, so repeated Dispose calls, including the one from the finalizer, do
    // nothing more.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_TranslateEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_TranslateEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdge__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the edge and both tools by handle only; a null tool becomes a zero handle and is not
  /// checked on this side.
  /// </summary>
  public StepToTopoDS_TranslateEdge(OCC.StepShape.StepShape_Edge E, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdge__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(E), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepToTopoDS_TranslateEdge(OCC.StepShape.StepShape_Edge E, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_TranslateEdge__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(E), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, unlike the surface translator's Init, so success is learned only by calling
  /// Error afterwards.
  /// </summary>
  public void Init(OCC.StepShape.StepShape_Edge E, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_Init__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(E), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.StepShape.StepShape_Edge E, StepToTopoDS_Tool T, StepToTopoDS_NMTool NMTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(E), StepToTopoDS_Tool.getCPtr(T), StepToTopoDS_NMTool.getCPtr(NMTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// E, V1 and V2 are declared ref but are never reassigned here; only their current native handles
  /// are sent. Results therefore reach the caller only through the native objects those wrappers
  /// already refer to, and preci is passed through unchanged.
  /// </summary>
  public void MakeFromCurve3D(OCC.StepGeom.StepGeom_Curve C3D, OCC.StepShape.StepShape_EdgeCurve EC, OCC.StepShape.StepShape_Vertex Vend, double preci, ref OCC.TopoDS.TopoDS_Edge E, ref OCC.TopoDS.TopoDS_Vertex V1, ref OCC.TopoDS.TopoDS_Vertex V2, StepToTopoDS_Tool T, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_MakeFromCurve3D__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.Standard.Standard_Transient.getCPtr(EC), OCC.Standard.Standard_Transient.getCPtr(Vend), preci, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), StepToTopoDS_Tool.getCPtr(T), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matches the overload above but without local factors, so the native side receives one argument
  /// fewer.
  /// </summary>
  public void MakeFromCurve3D(OCC.StepGeom.StepGeom_Curve C3D, OCC.StepShape.StepShape_EdgeCurve EC, OCC.StepShape.StepShape_Vertex Vend, double preci, ref OCC.TopoDS.TopoDS_Edge E, ref OCC.TopoDS.TopoDS_Vertex V1, ref OCC.TopoDS.TopoDS_Vertex V2, StepToTopoDS_Tool T) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_MakeFromCurve3D__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C3D), OCC.Standard.Standard_Transient.getCPtr(EC), OCC.Standard.Standard_Transient.getCPtr(Vend), preci, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2), StepToTopoDS_Tool.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom2d.Geom2d_Curve MakePCurve(OCC.StepGeom.StepGeom_Pcurve PCU, OCC.Geom.Geom_Surface ConvSurf, OCC.SWIG.SWIGTYPE_p_StepData_Factors theLocalFactors) {
    // Gives the returned curve wrapper ownership of its native object, so it outlives this
    // translator only as long as the caller keeps and disposes it.
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_MakePCurve__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(PCU), OCC.Standard.Standard_Transient.getCPtr(ConvSurf), OCC.SWIG.SWIGTYPE_p_StepData_Factors.getCPtr(theLocalFactors)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom2d.Geom2d_Curve MakePCurve(OCC.StepGeom.StepGeom_Pcurve PCU, OCC.Geom.Geom_Surface ConvSurf) {
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_MakePCurve__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(PCU), OCC.Standard.Standard_Transient.getCPtr(ConvSurf)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Value() {
    // Returns the result as a general shape wrapper rather than an edge type, and creates a new
    // owning wrapper on every call.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepToTopoDS_TranslateEdgeError Error() {
    // Casts the native status, which arrives as an integer, straight into the enum, with no check
    // that the value names a defined member.
    StepToTopoDS_TranslateEdgeError ret = (StepToTopoDS_TranslateEdgeError)OCC.SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_TranslateEdge_Error(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
