/*
 * Wraps a native presentation style that adds a style context to an inherited array of styles. It
 * inherits Styles, StylesValue and NbStyles from StepVisual_PresentationStyleAssignment and adds a
 * setter and getter for the context. Every call goes to a native entry point and then rethrows any
 * pending SWIG exception.
 */
using System;

namespace OCC.StepVisual {
public class StepVisual_PresentationStyleByContext : StepVisual_PresentationStyleAssignment {
  /// <summary>
  /// Passes the pointer and the ownership flag straight to the base wrapper.
  /// </summary>
  public StepVisual_PresentationStyleByContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepVisual_PresentationStyleByContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentationStyleByContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the styles and the context in a single native call. The array goes through
  /// Standard_Transient.getCPtr, and the context goes through
  /// StepVisual_StyleContextSelect.getCPtr, which gives a zero handle when aStyleContext is null.
  /// </summary>
  public void Init(StepVisual_HArray1OfPresentationStyleSelect aStyles, StepVisual_StyleContextSelect aStyleContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyles), StepVisual_StyleContextSelect.getCPtr(aStyleContext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the context and leaves the stored styles as they are.
  /// </summary>
  public void SetStyleContext(StepVisual_StyleContextSelect aStyleContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_SetStyleContext(swigCPtr, StepVisual_StyleContextSelect.getCPtr(aStyleContext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned context pointer in a new owning StepVisual_StyleContextSelect on every
  /// call.
  /// </summary>
  public StepVisual_StyleContextSelect StyleContext() {
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_StyleContext(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited DownCast, so a cast through this class name asks the native side for the
  /// by-context type.
  /// </summary>
  public static new StepVisual_PresentationStyleByContext DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentationStyleByContext ret = new StepVisual_PresentationStyleByContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentationStyleByContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
