/*
 * Wraps a native presentation area, a presentation representation that adds no members of its own.
 * It offers only construction and the type-query statics, and anything else comes from the
 * inherited representation wrapper. Each call rethrows any pending native error.
 */
namespace OCC {
namespace StepVisual {

/// <summary>
/// Every accessor apart from the type statics is inherited from PresentationRepresentation.
/// </summary>
public class StepVisual_PresentationArea : OCC.StepVisual.StepVisual_PresentationRepresentation {
  public StepVisual_PresentationArea(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Allocates a native presentation area owned by this wrapper.
  /// </summary>
  public StepVisual_PresentationArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationArea(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationArea_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning instance; no managed check is made of what
  /// was returned.
  /// </summary>
  public static new StepVisual_PresentationArea DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentationArea ret = new StepVisual_PresentationArea(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationArea_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static so this class's own type descriptor is returned.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationArea_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
