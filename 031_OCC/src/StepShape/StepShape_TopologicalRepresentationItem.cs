/*
 * Adds a topological layer to StepRepr_RepresentationItem and has no fields or accessors of its
 * own. It offers only construction, a type name, a type object and a downcast from any
 * Standard_Transient, each forwarded to the native side and followed by the pending-error check.
 */
namespace OCC.StepShape {
using System;

public class StepShape_TopologicalRepresentationItem : OCC.StepRepr.StepRepr_RepresentationItem {
  public StepShape_TopologicalRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {    checkTransientInheritance();
  }
  
  /// <summary>
  /// The native object is created first and wrapped as owning; the pending error is checked
  /// afterwards.
  /// </summary>
  public StepShape_TopologicalRepresentationItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_TopologicalRepresentationItem(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_get_type_name();
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wraps whatever the native downcast returns in a new owning object. Which types are accepted is
  /// decided natively, not here.
  /// </summary>
  public new static StepShape_TopologicalRepresentationItem DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_TopologicalRepresentationItem ret = new StepShape_TopologicalRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Hides the base TypeOf, so the static class named at the call site picks the type that is
  /// returned.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_TypeOf(), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
