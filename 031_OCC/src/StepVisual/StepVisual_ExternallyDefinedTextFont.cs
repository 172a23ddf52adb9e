/*
 * Wraps a native externally defined text font and adds construction and the type-query statics to
 * the externally defined item base. Native failures are picked up from the pending-exception slot
 * after each call and rethrown as managed exceptions.
 */
namespace OCC.StepVisual {
 public class StepVisual_ExternallyDefinedTextFont : OCC.StepBasic.StepBasic_ExternallyDefinedItem {
  public StepVisual_ExternallyDefinedTextFont(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
   checkTransientInheritance();
  }

  /// <summary>
  /// Allocates the native object and passes true for ownership, so disposing this wrapper frees it.
  /// </summary>
  public StepVisual_ExternallyDefinedTextFont() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ExternallyDefinedTextFont(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ExternallyDefinedTextFont_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever pointer the native cast produces is wrapped with ownership true, so the returned
  /// wrapper is treated as its owner.
  /// </summary>
  public static new StepVisual_ExternallyDefinedTextFont DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_ExternallyDefinedTextFont ret = new StepVisual_ExternallyDefinedTextFont(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ExternallyDefinedTextFont_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new owning wrapper around the native type descriptor is made on every call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ExternallyDefinedTextFont_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
