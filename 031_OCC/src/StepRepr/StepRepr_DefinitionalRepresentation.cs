/*
 * Wraps a native STEP definitional representation so .NET code can create one and query its
 * runtime type. It adds no data or accessors of its own beyond what StepRepr_Representation
 * exposes. Every member calls a native entry point and then rethrows any exception the native side
 * left pending.
 */
using System;

namespace OCC.StepRepr {
public class StepRepr_DefinitionalRepresentation : StepRepr_Representation {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn is handed to the base and records whether this
  /// wrapper counts as owner of that native object.
  /// </summary>
  public StepRepr_DefinitionalRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_DefinitionalRepresentation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_DefinitionalRepresentation(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and marked new, so it hides the base version rather than overriding it: a call made
  /// through the StepRepr_Representation type returns that type's name.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepRepr_DefinitionalRepresentation DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_DefinitionalRepresentation ret = new StepRepr_DefinitionalRepresentation(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
