/*
 * Wraps a native representation context made of two strings, an identifier and a type. Init sets
 * both in one call, and each Set and getter pair handles one. Nothing is validated on this side:
 * every method just forwards swigCPtr and the string pointers to OCCwrapCSharpPINVOKE. After each
 * call a pending native exception is retrieved and thrown, so callers see native errors as managed
 * exceptions at the point of the call. StepRepr_Representation holds an instance of this class as
 * its context of items.
 */
namespace OCC.StepRepr {
public class StepRepr_RepresentationContext : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Every wrapper returned by StepRepr_Representation.ContextOfItems and by DownCast comes through
  /// here with ownership set to true.
  /// </summary>
  public StepRepr_RepresentationContext(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_RepresentationContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings go across as native pointers from getCPtr; this class declares no fields, so the
  /// managed string objects are not held here.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aContextIdentifier, OCC.TCollection.TCollection_HAsciiString aContextType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aContextIdentifier), OCC.Standard.Standard_Transient.getCPtr(aContextType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetContextIdentifier(OCC.TCollection.TCollection_HAsciiString aContextIdentifier) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextIdentifier(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aContextIdentifier));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer anew, so two results are never the same managed
  /// reference; compare their contents instead.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString ContextIdentifier() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextIdentifier(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContextType(OCC.TCollection.TCollection_HAsciiString aContextType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextType(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aContextType));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString ContextType() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextType(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new: when reached through this class name, it calls this class's native
  /// type-name function rather than the base one.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepRepr_RepresentationContext DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
