/*
 * Represents a vertex that carries a point geometry, extending StepShape_Vertex with a
 * StepGeom_Point. Init sets the name and the point together, SetVertexGeometry replaces only the
 * point, and VertexGeometry reads it back. Like the other wrappers here, every call forwards the
 * object's handle and then rethrows any pending native error.
 */
namespace OCC.StepShape {
using System;

public class StepShape_VertexPoint : StepShape_Vertex {
  public StepShape_VertexPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {    checkTransientInheritance();
  }
  
  /// <summary>
  /// Wraps a new native vertex point as owning before the pending-error check runs.
  /// </summary>
  public StepShape_VertexPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_VertexPoint(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// aName and aVertexGeometry reach the native side as handles, and null becomes a zero handle.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepGeom.StepGeom_Point aVertexGeometry) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aVertexGeometry));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Replaces only the geometry and leaves the name unchanged.
  /// </summary>
  public void SetVertexGeometry(OCC.StepGeom.StepGeom_Point aVertexGeometry) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_SetVertexGeometry(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aVertexGeometry));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Returns a new owning StepGeom_Point wrapper on each call, typed as the base point class
  /// whatever kind of point was stored.
  /// </summary>
  public OCC.StepGeom.StepGeom_Point VertexGeometry() {
    OCC.StepGeom.StepGeom_Point ret = new OCC.StepGeom.StepGeom_Point(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_VertexGeometry(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_get_type_name();
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Use this on a vertex returned by StepShape_VertexLoop.LoopVertex to reach VertexGeometry. The
  /// native side decides whether the cast fits.
  /// </summary>
  public new static StepShape_VertexPoint DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_VertexPoint ret = new StepShape_VertexPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Hides StepShape_Vertex.TypeOf, so the static class named at the call site chooses the type
  /// returned.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexPoint_TypeOf(), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
