using System;

namespace OCC.StepRepr {
public class StepRepr_GlobalUnitAssignedContext : StepRepr_RepresentationContext {
  public StepRepr_GlobalUnitAssignedContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native context and passes true as the ownership flag, so this wrapper counts as
  /// its owner.
  /// </summary>
  public StepRepr_GlobalUnitAssignedContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_GlobalUnitAssignedContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each argument is reduced to its native handle pointer before the call, so the native context
  /// is given the objects behind these wrappers, not managed copies of their data.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aContextIdentifier, OCC.TCollection.TCollection_HAsciiString aContextType, OCC.StepBasic.StepBasic_HArray1OfNamedUnit aUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aContextIdentifier), OCC.Standard.Standard_Transient.getCPtr(aContextType), OCC.Standard.Standard_Transient.getCPtr(aUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the unit array; the identifier and context type set by Init stay as they were.
  /// </summary>
  public void SetUnits(OCC.StepBasic.StepBasic_HArray1OfNamedUnit aUnits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_SetUnits(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aUnits));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper on every call, so two calls give two distinct managed objects;
  /// compare their contents, not their references.
  /// </summary>
  public OCC.StepBasic.StepBasic_HArray1OfNamedUnit Units() {
    OCC.StepBasic.StepBasic_HArray1OfNamedUnit ret = new OCC.StepBasic.StepBasic_HArray1OfNamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_Units(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num goes to the native side unchanged; NbUnits gives how many units the current array holds.
  /// </summary>
  public OCC.StepBasic.StepBasic_NamedUnit UnitsValue(int num) {
    OCC.StepBasic.StepBasic_NamedUnit ret = new OCC.StepBasic.StepBasic_NamedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_UnitsValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbUnits() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_NbUnits(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the result is always wrapped with ownership true, whatever pointer
  /// the native cast returns.
  /// </summary>
  public static new StepRepr_GlobalUnitAssignedContext DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_GlobalUnitAssignedContext ret = new StepRepr_GlobalUnitAssignedContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_GlobalUnitAssignedContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
