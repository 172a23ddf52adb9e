/*
 * Wraps a native presented item as a bare transient object with no data accessors. It can be
 * created, downcast from any Standard_Transient, or asked for its type.
 * StepVisual_PresentedItemRepresentation uses it as the item it links to a presentation.
 */
using System;

namespace OCC.StepVisual {
public class StepVisual_PresentedItem : OCC.Standard.Standard_Transient {
  public StepVisual_PresentedItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Returns the native type name string, and this static member hides the one declared on
  /// Standard_Transient.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's pointer to the native cast and wraps the result as an owning
  /// StepVisual_PresentedItem.
  /// </summary>
  public static new StepVisual_PresentedItem DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PresentedItem ret = new StepVisual_PresentedItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PresentedItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native item, and this wrapper owns it.
  /// </summary>
  public StepVisual_PresentedItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PresentedItem(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
