/*
 * Wraps a native product definition that links an identifier and a description to a product
 * definition formation and a product definition context. Together with the other classes here it
 * forms a chain: a definition points to a formation, the formation points to its product, and the
 * product lists its product contexts. Init sets all four values at once, and each Set and get pair
 * replaces or reads one of them. Every call rethrows any exception left pending by the native side
 * before returning.
 */
namespace OCC.StepBasic {
public class StepBasic_ProductDefinition : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. The getters in these classes use this constructor with
  /// cMemoryOwn true to wrap what the native side returns.
  /// </summary>
  public StepBasic_ProductDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepBasic_ProductDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinition(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes identifier, description, formation and frame of reference, in that order. The last two
  /// arguments differ in type, so swapping them does not compile, but swapping aId and aDescription
  /// does compile.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aId, OCC.TCollection.TCollection_HAsciiString aDescription, StepBasic_ProductDefinitionFormation aFormation, StepBasic_ProductDefinitionContext aFrameOfReference) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aFormation), OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetId(OCC.TCollection.TCollection_HAsciiString aId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Id() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_Id(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the formation link alone. The formation in turn names its product, which is how code
  /// reaches the product from a definition.
  /// </summary>
  public void SetFormation(StepBasic_ProductDefinitionFormation aFormation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_SetFormation(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFormation));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning StepBasic_ProductDefinitionFormation wrapper; call OfProduct on it to
  /// reach the product.
  /// </summary>
  public StepBasic_ProductDefinitionFormation Formation() {
    StepBasic_ProductDefinitionFormation ret = new StepBasic_ProductDefinitionFormation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_Formation(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrameOfReference(StepBasic_ProductDefinitionContext aFrameOfReference) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_SetFrameOfReference(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aFrameOfReference));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frame of reference here is a single StepBasic_ProductDefinitionContext. This differs from
  /// StepBasic_Product, whose frame of reference is an array of product contexts.
  /// </summary>
  public StepBasic_ProductDefinitionContext FrameOfReference() {
    StepBasic_ProductDefinitionContext ret = new StepBasic_ProductDefinitionContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_FrameOfReference(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrows T on the native side through the pointer from getCPtr and wraps the result as an
  /// owning StepBasic_ProductDefinition.
  /// </summary>
  public static new StepBasic_ProductDefinition DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_ProductDefinition ret = new StepBasic_ProductDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and new, so it hides the Standard_Transient version. Which one runs depends on the
  /// class name used in the call.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinition_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
