/*
 * Sits between the topological item and concrete vertex kinds, and adds only construction, type
 * identity and a downcast to the inherited members. VertexLoop hands out vertices typed as this
 * class.
 */
namespace OCC.StepShape {
using System;

public class StepShape_Vertex : StepShape_TopologicalRepresentationItem {
  public StepShape_Vertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {    checkTransientInheritance();
  }
  
  /// <summary>
  /// Wraps a new native vertex as owning and then surfaces any pending native error.
  /// </summary>
  public StepShape_Vertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Vertex(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_get_type_name();
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// The result is always a new owning StepShape_Vertex wrapper; the C# side does no type test.
  /// </summary>
  public new static StepShape_Vertex DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_Vertex ret = new StepShape_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_TypeOf(), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
