/*
 * Wraps a native faceted solid. It adds no data or accessors to StepShape_ManifoldSolidBrep and
 * only supplies its own constructor and its own type name, downcast and type descriptor. Each
 * native call is followed by the pending-exception check.
 */
using System;

namespace OCC.StepShape {
/// <summary>
/// All content accessors come from StepShape_ManifoldSolidBrep, so code that reads or sets the
/// shell uses the base members.
/// </summary>
public class StepShape_FacetedBrep : StepShape_ManifoldSolidBrep {
  public StepShape_FacetedBrep(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Allocates and owns a new native object, and any native failure is rethrown after construction.
  /// </summary>
  public StepShape_FacetedBrep() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrep(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_get_type_name();
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the native result in a new object, so the returned reference is never C# null.
  /// </summary>
  public static new StepShape_FacetedBrep DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_FacetedBrep ret = new StepShape_FacetedBrep(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_TypeOf(), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
