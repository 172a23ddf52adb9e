/*
 * Managed handle to a native object derived from StepBasic_NamedUnit that adds no accessors of its
 * own. It can only be created, narrowed from a Standard_Transient with DownCast, and asked for its
 * native type name and type descriptor.
 */
namespace OCC.StepBasic {
public class StepBasic_PlaneAngleUnit : StepBasic_NamedUnit {
  public StepBasic_PlaneAngleUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native instance and marks this wrapper as its owner. The pending-exception check
  /// that follows turns a failure raised during native construction into a managed exception
  /// instead of dropping it.
  /// </summary>
  public StepBasic_PlaneAngleUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_PlaneAngleUnit(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleUnit_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepBasic_PlaneAngleUnit DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_PlaneAngleUnit ret = new StepBasic_PlaneAngleUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared static with new, so it hides the base version rather than overriding it. The class
  /// named in the call decides which one runs, not any object's runtime type.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleUnit_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
