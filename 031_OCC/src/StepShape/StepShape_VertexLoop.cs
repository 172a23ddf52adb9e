/*
 * Models a loop made of a single vertex and extends StepShape_Loop with one vertex reference. Init
 * sets a name and the vertex together, while SetLoopVertex replaces only the vertex. Reads come
 * back typed as StepShape_Vertex whatever subtype was stored, so callers that need a VertexPoint
 * must downcast the result.
 */
namespace OCC.StepShape {
using System;

public class StepShape_VertexLoop : StepShape_Loop {
  public StepShape_VertexLoop(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates the native loop and wraps it as owning, then checks for a pending error.
  /// </summary>
  public StepShape_VertexLoop() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_VertexLoop(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Name and vertex are passed together as handles, and a null argument becomes a zero handle
  /// through getCPtr.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepShape_Vertex aLoopVertex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aLoopVertex));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Changes only the vertex; a name set earlier through Init is left as it was.
  /// </summary>
  public void SetLoopVertex(StepShape_Vertex aLoopVertex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_SetLoopVertex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aLoopVertex));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Always wraps the result as a plain StepShape_Vertex, so a stored VertexPoint must go through
  /// StepShape_VertexPoint.DownCast to reach VertexGeometry. Each call returns a new owning
  /// wrapper.
  /// </summary>
  public StepShape_Vertex LoopVertex() {
    StepShape_Vertex ret = new StepShape_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_LoopVertex(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_get_type_name();
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Passes T's handle to the native downcast and wraps the returned pointer as a new owning loop.
  /// </summary>
  public new static StepShape_VertexLoop DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_VertexLoop ret = new StepShape_VertexLoop(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static and hidden with new, so the class written at the call site decides the result.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_TypeOf(), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
