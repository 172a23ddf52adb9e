/*
 * Wraps a native predefined curve font, a predefined item that adds no members of its own. Name
 * handling comes from PreDefinedItem, and this class contributes only construction and the
 * type-query statics. Each call rethrows a pending native error.
 */
namespace OCC {
namespace StepVisual {

/// <summary>
/// Name accessors and Init are inherited from PreDefinedItem unchanged.
/// </summary>
public class StepVisual_PreDefinedCurveFont : OCC.StepVisual.StepVisual_PreDefinedItem {
  public StepVisual_PreDefinedCurveFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Allocates a native curve font owned by this wrapper; give it a name through the inherited Init
  /// or SetName.
  /// </summary>
  public StepVisual_PreDefinedCurveFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PreDefinedCurveFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedCurveFont_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning wrapper from the native downcast of T; no check is made here on what came
  /// back.
  /// </summary>
  public static new StepVisual_PreDefinedCurveFont DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PreDefinedCurveFont ret = new StepVisual_PreDefinedCurveFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedCurveFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static so the descriptor returned is this class's rather than PreDefinedItem's.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PreDefinedCurveFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
