/*
 * Wraps a native draughting pre-defined curve font for managed code and adds only construction and
 * the type-query statics to the pre-defined curve font base. Every member calls into the native
 * layer and then checks the pending-exception slot, so an error raised natively is thrown here as
 * a managed exception once the call returns.
 */
namespace OCC.StepVisual {
 public class StepVisual_DraughtingPreDefinedCurveFont : StepVisual_PreDefinedCurveFont {
  public StepVisual_DraughtingPreDefinedCurveFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and frees it on disposal.
  /// </summary>
  public StepVisual_DraughtingPreDefinedCurveFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_DraughtingPreDefinedCurveFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedCurveFont_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast hands back with ownership set to true, so the new
  /// wrapper is treated as the owner of that result.
  /// </summary>
  public static new StepVisual_DraughtingPreDefinedCurveFont DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_DraughtingPreDefinedCurveFont ret = new StepVisual_DraughtingPreDefinedCurveFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedCurveFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning wrapper around the native type descriptor on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_DraughtingPreDefinedCurveFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
