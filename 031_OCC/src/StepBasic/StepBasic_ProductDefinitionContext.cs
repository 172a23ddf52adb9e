/*
 * Wraps a native product definition context: an application-context element that adds a life-cycle
 * stage string. It is the type a product definition holds as its frame of reference. Init sets the
 * inherited name and application context together with the stage, while SetLifeCycleStage and
 * LifeCycleStage handle only the stage.
 */
namespace OCC.StepBasic {
public class StepBasic_ProductDefinitionContext : StepBasic_ApplicationContextElement {
  public StepBasic_ProductDefinitionContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepBasic_ProductDefinitionContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments go in the order name, application context, stage. aName and aLifeCycleStage share a
  /// type, so swapping them compiles and passes each value in the other's position.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepBasic_ApplicationContext aFrameOfReference, OCC.TCollection.TCollection_HAsciiString aLifeCycleStage) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference), OCC.Standard.Standard_Transient.getCPtr(aLifeCycleStage));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the stage, so this is the way to change that single value after Init.
  /// </summary>
  public void SetLifeCycleStage(OCC.TCollection.TCollection_HAsciiString aLifeCycleStage) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_SetLifeCycleStage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aLifeCycleStage));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the pointer the native side hands back.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString LifeCycleStage() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_LifeCycleStage(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrows a general transient to this context type on the native side and wraps the returned
  /// pointer as an owning object. The check below turns a native failure into a managed exception.
  /// </summary>
  public static new StepBasic_ProductDefinitionContext DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_ProductDefinitionContext ret = new StepBasic_ProductDefinitionContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
