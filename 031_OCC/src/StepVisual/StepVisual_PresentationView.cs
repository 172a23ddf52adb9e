/*
 * Wraps a native presentation view, a kind of StepVisual_PresentationRepresentation that adds no
 * data of its own. Besides the constructors it only offers type lookup and DownCast. Each of these
 * calls a native function and then rethrows any pending SWIG exception.
 */
using System;

namespace OCC.StepVisual {
public class StepVisual_PresentationView : StepVisual_PresentationRepresentation {
  /// <summary>
  /// Hands the pointer and the ownership flag to the base wrapper unchanged.
  /// </summary>
  public StepVisual_PresentationView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native view, and this wrapper owns it.
  /// </summary>
  public StepVisual_PresentationView() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationView(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationView_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new owning wrapper around whatever pointer the native cast returns.
  /// </summary>
  public static new StepVisual_PresentationView DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentationView ret = new StepVisual_PresentationView(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationView_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationView_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
