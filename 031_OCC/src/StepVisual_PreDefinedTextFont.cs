/*
 * Wraps a native predefined text font, a predefined item with no members of its own. It adds only
 * construction and the type-query statics, and the name accessors come from PreDefinedItem. Each
 * call rethrows any pending native error.
 */
namespace OCC {
namespace StepVisual {

/// <summary>
/// Name handling comes entirely from the PreDefinedItem base.
/// </summary>
public class StepVisual_PreDefinedTextFont : OCC.StepVisual.StepVisual_PreDefinedItem {
  public StepVisual_PreDefinedTextFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Creates a native text font and marks this wrapper as its owner; set a name through the
  /// inherited Init or SetName.
  /// </summary>
  public StepVisual_PreDefinedTextFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PreDefinedTextFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedTextFont_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native downcast of T, without a managed check on the
  /// result.
  /// </summary>
  public static new StepVisual_PreDefinedTextFont DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PreDefinedTextFont ret = new StepVisual_PreDefinedTextFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedTextFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new so the descriptor returned belongs to this class, not the base item.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedTextFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
