/*
 * Wraps a native styled item that overrides another styled item and also carries an array of
 * style-context selections. Each method sends the handle held in swigCPtr, plus the native
 * pointers of its arguments, to a native entry point. It then checks the pending-exception flag,
 * so a native error is thrown as a managed exception right after the call that caused it. Objects
 * created here or returned by getters are wrapped with ownership set to true. Init sets every
 * value in one call, and the style-context members read or replace just that array.
 */
namespace OCC {
    namespace StepVisual {

public class StepVisual_ContextDependentOverRidingStyledItem : StepVisual_OverRidingStyledItem {
  /// <summary>
  /// Wraps a native pointer that already exists; cMemoryOwn is handed unchanged to the base wrapper
  /// as the ownership flag for that native object.
  /// </summary>
  public StepVisual_ContextDependentOverRidingStyledItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so this class adds no release step of its own on top of what
  /// the base wrapper does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  /// <summary>
  /// Allocates a new native object and passes true, so this wrapper owns it; its values are filled
  /// in later through Init or SetStyleContext.
  /// </summary>
  public StepVisual_ContextDependentOverRidingStyledItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ContextDependentOverRidingStyledItem(), true) {
    // The check runs after the constructor chain, so a failure during native allocation is thrown
    // here and not at some later, unrelated call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every argument is converted to a raw native pointer through Standard_Transient.getCPtr, in the
  /// same order as the parameters, before the single native Init call.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepVisual_HArray1OfPresentationStyleAssignment aStyles, OCC.Standard.Standard_Transient aItem, StepVisual_StyledItem aOverRiddenStyle, StepVisual_HArray1OfStyleContextSelect aStyleContext) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aStyles), OCC.Standard.Standard_Transient.getCPtr(aItem), OCC.Standard.Standard_Transient.getCPtr(aOverRiddenStyle), OCC.Standard.Standard_Transient.getCPtr(aStyleContext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStyleContext(StepVisual_HArray1OfStyleContextSelect aStyleContext) {
    // The array goes across as its native pointer, read through Standard_Transient.getCPtr, just
    // as Init sends it.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_SetStyleContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aStyleContext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_HArray1OfStyleContextSelect StyleContext() {
    // The returned native array pointer is wrapped with ownership true, so every call yields a
    // new, separately owned managed wrapper.
    StepVisual_HArray1OfStyleContextSelect ret = new StepVisual_HArray1OfStyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_StyleContext(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed to the native side unchanged and the native side picks the entry; use
  /// NbStyleContext for the count, and note the entry comes back wrapped as owned.
  /// </summary>
  public StepVisual_StyleContextSelect StyleContextValue(int num) {
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_StyleContextValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbStyleContext() {
    // The count is read from the native object on every call, not cached, so it follows the latest
    // Init or SetStyleContext.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_NbStyleContext(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so it hides the parent's version; which name you get depends on the class
  /// named in the call, not on the runtime object.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends T's native pointer to the native down-cast and wraps the result as a new owned instance;
  /// use it to get this type back from a Standard_Transient reference.
  /// </summary>
  public static new StepVisual_ContextDependentOverRidingStyledItem DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_ContextDependentOverRidingStyledItem ret = new StepVisual_ContextDependentOverRidingStyledItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor, wrapped as owned, and hides the parent's TypeOf
  /// in the same way get_type_name does.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_ContextDependentOverRidingStyledItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

    }
}
