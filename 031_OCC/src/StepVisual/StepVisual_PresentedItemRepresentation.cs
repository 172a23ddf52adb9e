/*
 * Wraps a native record that links a presentation, given as a
 * StepVisual_PresentationRepresentationSelect, to a StepVisual_PresentedItem. Init sets both links
 * in one call, and SetPresentation and SetItem each replace one of them. Presentation and Item
 * read the links back as new owning wrappers. Each method passes this object's pointer to a native
 * function and rethrows any pending SWIG exception before it returns.
 */
using System;

namespace OCC.StepVisual {
public class StepVisual_PresentedItemRepresentation : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Passes the native pointer and the ownership flag through to Standard_Transient.
  /// </summary>
  public StepVisual_PresentedItemRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native record, and this wrapper owns it; Init or the two setters must then supply
  /// the links.
  /// </summary>
  public StepVisual_PresentedItemRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentedItemRepresentation(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The presentation is a select value and is converted with its own getCPtr, while the item is
  /// converted as a transient handle through Standard_Transient.getCPtr.
  /// </summary>
  public void Init(StepVisual_PresentationRepresentationSelect aPresentation, StepVisual_PresentedItem aItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_Init(swigCPtr, StepVisual_PresentationRepresentationSelect.getCPtr(aPresentation), OCC.Standard.Standard_Transient.getCPtr(aItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes only the presentation link and leaves the item as it is.
  /// </summary>
  public void SetPresentation(StepVisual_PresentationRepresentationSelect aPresentation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_SetPresentation(swigCPtr, StepVisual_PresentationRepresentationSelect.getCPtr(aPresentation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning select wrapper, so repeated calls give
  /// distinct C# objects.
  /// </summary>
  public StepVisual_PresentationRepresentationSelect Presentation() {
    StepVisual_PresentationRepresentationSelect ret = new StepVisual_PresentationRepresentationSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_Presentation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the item link and leaves the presentation as it is.
  /// </summary>
  public void SetItem(StepVisual_PresentedItem aItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_SetItem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the stored item as a StepVisual_PresentedItem, the declared item type, with ownership
  /// set to true.
  /// </summary>
  public StepVisual_PresentedItem Item() {
    StepVisual_PresentedItem ret = new StepVisual_PresentedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_Item(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast so that a cast through this class asks the native side for this type.
  /// </summary>
  public static new StepVisual_PresentedItemRepresentation DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentedItemRepresentation ret = new StepVisual_PresentedItemRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItemRepresentation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
