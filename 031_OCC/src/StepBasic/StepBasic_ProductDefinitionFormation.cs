/*
 * Wraps a native product definition formation: an identifier and a description tied to a product.
 * It sits between StepBasic_ProductDefinition, whose Formation method returns one, and
 * StepBasic_Product, which OfProduct returns. Init sets all three values and the Set methods
 * replace one each. The getters check for a pending native exception, then wrap each returned
 * pointer in a new owning object.
 */
namespace OCC.StepBasic {
public class StepBasic_ProductDefinitionFormation : OCC.Standard.Standard_Transient {
  public StepBasic_ProductDefinitionFormation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native formation and marks the wrapper as its owner; Init or the Set methods
  /// then give it its values.
  /// </summary>
  public StepBasic_ProductDefinitionFormation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionFormation(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aId and aDescription share a type and are taken in that order, so swapping them compiles.
  /// aOfProduct is the product link that OfProduct later returns.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aId, OCC.TCollection.TCollection_HAsciiString aDescription, StepBasic_Product aOfProduct) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId), OCC.Standard.Standard_Transient.getCPtr(aDescription), OCC.Standard.Standard_Transient.getCPtr(aOfProduct));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetId(OCC.TCollection.TCollection_HAsciiString aId) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_SetId(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aId));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Id() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_Id(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString aDescription) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces just the product link, passing the product's native pointer obtained from getCPtr.
  /// </summary>
  public void SetOfProduct(StepBasic_Product aOfProduct) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_SetOfProduct(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aOfProduct));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as a new owning StepBasic_Product. This is the step from formation
  /// to product in the definition, formation, product chain.
  /// </summary>
  public StepBasic_Product OfProduct() {
    StepBasic_Product ret = new StepBasic_Product(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_OfProduct(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Narrows T on the native side and wraps the result as an owning formation. As a static new
  /// method, it is picked by the class name used in the call, not by T's runtime type.
  /// </summary>
  public static new StepBasic_ProductDefinitionFormation DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_ProductDefinitionFormation ret = new StepBasic_ProductDefinitionFormation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf; call it through this class name to get this type's native descriptor.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionFormation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
