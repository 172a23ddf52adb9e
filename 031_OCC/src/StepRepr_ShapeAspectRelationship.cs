/*
 * Wraps a native relationship between two shape aspects, one relating and one related, carrying a
 * name and a description. Every member forwards this object's pointer to a matching
 * OCCwrapCSharpPINVOKE entry and rethrows any exception the native call left pending. Init sets
 * every field at once, including a hasDescription flag passed alongside the description, and
 * HasDescription reads that state back from native code. Getters return new owning wrappers, while
 * setters and Init pass raw pointers, so null arguments reach native code as zero pointers.
 */
namespace OCC {
  namespace StepRepr {

using System;

public class StepRepr_ShapeAspectRelationship : Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing pointer; ownership handling is left to the Standard_Transient base class.
  /// </summary>
  public StepRepr_ShapeAspectRelationship(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
    
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a native instance and takes ownership of it; any error from the native constructor is
  /// thrown here.
  /// </summary>
  public StepRepr_ShapeAspectRelationship() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_ShapeAspectRelationship(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasDescription is forwarded as its own argument, separate from aDescription; this side does
  /// not derive it from whether aDescription is null.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, bool hasDescription, TCollection.TCollection_HAsciiString aDescription, StepRepr_ShapeAspect aRelatingShapeAspect, StepRepr_ShapeAspect aRelatedShapeAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_Init(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aName), hasDescription, TCollection.TCollection_HAsciiString.getCPtr(aDescription), StepRepr_ShapeAspect.getCPtr(aRelatingShapeAspect), StepRepr_ShapeAspect.getCPtr(aRelatedShapeAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so repeated calls give distinct managed objects.
  /// </summary>
  public TCollection.TCollection_HAsciiString Name() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(TCollection.TCollection_HAsciiString Name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_SetName(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(Name));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper whatever HasDescription reports, so callers can check HasDescription first
  /// when the description matters.
  /// </summary>
  public TCollection.TCollection_HAsciiString Description() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the description pointer is sent; no flag is passed here, so any effect on HasDescription
  /// is decided natively.
  /// </summary>
  public void SetDescription(TCollection.TCollection_HAsciiString Description) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_SetDescription(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(Description));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasDescription() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_HasDescription(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning StepRepr_ShapeAspect, so repeated calls
  /// give distinct managed objects.
  /// </summary>
  public StepRepr_ShapeAspect RelatingShapeAspect() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_RelatingShapeAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The aspect is passed by pointer through getCPtr, so a null aspect becomes a zero pointer.
  /// </summary>
  public void SetRelatingShapeAspect(StepRepr_ShapeAspect RelatingShapeAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_SetRelatingShapeAspect(swigCPtr, StepRepr_ShapeAspect.getCPtr(RelatingShapeAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like RelatingShapeAspect, returns a new owning wrapper on each call.
  /// </summary>
  public StepRepr_ShapeAspect RelatedShapeAspect() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_RelatedShapeAspect(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRelatedShapeAspect(StepRepr_ShapeAspect RelatedShapeAspect) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_SetRelatedShapeAspect(swigCPtr, StepRepr_ShapeAspect.getCPtr(RelatedShapeAspect));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class's static member of the same name; the string comes from native code.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new owning wrapper around whatever pointer the native cast returns; no
  /// managed type check is made first.
  /// </summary>
  public new static StepRepr_ShapeAspectRelationship DownCast(Standard.Standard_Transient T) {
    StepRepr_ShapeAspectRelationship ret = new StepRepr_ShapeAspectRelationship(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor wrapped as an owning Standard_Type.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspectRelationship_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
