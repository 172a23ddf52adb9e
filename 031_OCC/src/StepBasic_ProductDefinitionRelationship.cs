/*
 * Wraps a native STEP product-definition relationship so managed code can build it, read it and
 * change it. Each public method passes this object's native pointer and any argument pointers to
 * one P/Invoke entry on SWIG.OCCwrapCSharpPINVOKE, then checks for an exception the native side
 * left pending. The relationship holds an id, a name, an optional description and two linked
 * definitions, the relating one and the related one. Each of the two links can be set or read
 * either as a plain StepBasic_ProductDefinition or as a StepBasic_ProductDefinitionOrReference,
 * and the overload or getter you choose decides which native entry runs.
 */
namespace OCC
{
namespace StepBasic
{

public class StepBasic_ProductDefinitionRelationship : Standard.Standard_Transient {
  /// <summary>
  /// Wraps a native pointer that already exists and passes the ownership flag to the base class
  /// unchanged; the getters and DownCast in this class always pass true for it.
  /// </summary>
  public StepBasic_ProductDefinitionRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no cleanup step of its own on
  /// disposal.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private; it only delegates to the base class check and adds no logic of its own.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object first, then wraps it with the ownership flag set to true.
  /// </summary>
  public StepBasic_ProductDefinitionRelationship() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ProductDefinitionRelationship(), true) {
    // Every call in this class ends with this same step: if the native call left an exception
    // pending, it is retrieved and thrown here, so native errors reach managed callers as
    // exceptions and are not silently lost.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all fields in one native call, with both links given as plain product definitions.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aId, TCollection.TCollection_HAsciiString aName, bool hasDescription, TCollection.TCollection_HAsciiString aDescription, StepBasic_ProductDefinition aRelatingProductDefinition, StepBasic_ProductDefinition aRelatedProductDefinition) {
    // Each handle argument is reduced to its raw pointer through getCPtr; hasDescription travels
    // as its own flag next to aDescription rather than being inferred from it.
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aId), Standard.Standard_Transient.getCPtr(aName), hasDescription, Standard.Standard_Transient.getCPtr(aDescription), Standard.Standard_Transient.getCPtr(aRelatingProductDefinition), Standard.Standard_Transient.getCPtr(aRelatedProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the first Init, but both links are given as the OrReference type, which is converted
  /// with its own getCPtr and sent to a different native entry.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aId, TCollection.TCollection_HAsciiString aName, bool hasDescription, TCollection.TCollection_HAsciiString aDescription, StepBasic_ProductDefinitionOrReference aRelatingProductDefinition, StepBasic_ProductDefinitionOrReference aRelatedProductDefinition) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aId), Standard.Standard_Transient.getCPtr(aName), hasDescription, Standard.Standard_Transient.getCPtr(aDescription), StepBasic_ProductDefinitionOrReference.getCPtr(aRelatingProductDefinition), StepBasic_ProductDefinitionOrReference.getCPtr(aRelatedProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new managed wrapper around the pointer the native side returns, with the
  /// ownership flag set to true.
  /// </summary>
  public TCollection.TCollection_HAsciiString Id() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_Id(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the id on the native object; only the raw pointer of the given string is passed.
  /// </summary>
  public void SetId(TCollection.TCollection_HAsciiString Id) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetId(swigCPtr, Standard.Standard_Transient.getCPtr(Id));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString Name() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_Name(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(TCollection.TCollection_HAsciiString Name) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(Name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the description wrapper whatever HasDescription reports; this C# method itself never
  /// checks the flag.
  /// </summary>
  public TCollection.TCollection_HAsciiString Description() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_Description(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(TCollection.TCollection_HAsciiString Description) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetDescription(swigCPtr, Standard.Standard_Transient.getCPtr(Description));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is a separate native query, so callers should test it before they trust
  /// Description().
  /// </summary>
  public bool HasDescription() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_HasDescription(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating link as a plain product definition; RelatingProductDefinitionAP242 reads
  /// the same link through the OrReference type.
  /// </summary>
  public StepBasic_ProductDefinition RelatingProductDefinition() {
    StepBasic_ProductDefinition ret = new StepBasic_ProductDefinition(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_RelatingProductDefinition(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same relating link, read through the OrReference wrapper and its own native entry.
  /// </summary>
  public StepBasic_ProductDefinitionOrReference RelatingProductDefinitionAP242() {
    StepBasic_ProductDefinitionOrReference ret = new StepBasic_ProductDefinitionOrReference(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_RelatingProductDefinitionAP242(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Which overload runs depends on the static type of the argument: this one goes to the
  /// plain-definition native entry.
  /// </summary>
  public void SetRelatingProductDefinition(StepBasic_ProductDefinition RelatingProductDefinition) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetRelatingProductDefinition__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(RelatingProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the relating link from an OrReference value through the second native entry.
  /// </summary>
  public void SetRelatingProductDefinition(StepBasic_ProductDefinitionOrReference RelatingProductDefinition) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetRelatingProductDefinition__SWIG_1(swigCPtr, StepBasic_ProductDefinitionOrReference.getCPtr(RelatingProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the related link as a plain product definition, the counterpart of
  /// RelatingProductDefinition.
  /// </summary>
  public StepBasic_ProductDefinition RelatedProductDefinition() {
    StepBasic_ProductDefinition ret = new StepBasic_ProductDefinition(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_RelatedProductDefinition(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductDefinitionOrReference RelatedProductDefinitionAP242() {
    StepBasic_ProductDefinitionOrReference ret = new StepBasic_ProductDefinitionOrReference(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_RelatedProductDefinitionAP242(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the related link from a plain product definition; the overload below takes the
  /// OrReference form.
  /// </summary>
  public void SetRelatedProductDefinition(StepBasic_ProductDefinition RelatedProductDefinition) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetRelatedProductDefinition__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(RelatedProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRelatedProductDefinition(StepBasic_ProductDefinitionOrReference RelatedProductDefinition) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_SetRelatedProductDefinition__SWIG_1(swigCPtr, StepBasic_ProductDefinitionOrReference.getCPtr(RelatedProductDefinition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared static and new, so it hides the base version; the name returned depends on the static
  /// type used in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper object is always built around the native result, so the return value is never a C#
  /// null.
  /// </summary>
  public static new StepBasic_ProductDefinitionRelationship DownCast(Standard.Standard_Transient T) {
    StepBasic_ProductDefinitionRelationship ret = new StepBasic_ProductDefinitionRelationship(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and new like get_type_name, so the descriptor returned matches the class named in the
  /// call.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_ProductDefinitionRelationship_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
