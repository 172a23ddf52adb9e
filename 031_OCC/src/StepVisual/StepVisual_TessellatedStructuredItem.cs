/*
 * Exposes a native tessellated structured item to managed code. The parameterless constructor
 * creates the native object and wraps it, and the static members return its type name and type
 * descriptor or convert a general transient handle into this type. Every call goes to a native
 * entry point and then checks for a pending native exception, which it rethrows, so native errors
 * surface as managed exceptions only after the native call returns.
 */
namespace OCC.StepVisual {

public class StepVisual_TessellatedStructuredItem : StepVisual_TessellatedItem {
  public StepVisual_TessellatedStructuredItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepVisual_TessellatedStructuredItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_TessellatedStructuredItem(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedStructuredItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper built around the cast result is marked as owning its pointer, exactly as the one
  /// made by the parameterless constructor is.
  /// </summary>
  public static StepVisual_TessellatedStructuredItem DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedStructuredItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_TessellatedStructuredItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
