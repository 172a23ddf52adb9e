/*
 * Wraps a native unit that is both an SI unit and a mass unit. Its Init takes the same arguments
 * as the SI unit's Init but goes to its own native entry, and it adds a linked mass unit that is
 * stored and returned through raw native pointers.
 */
namespace OCC
{
namespace StepBasic
{

public class StepBasic_SiUnitAndMassUnit : StepBasic_SiUnit {
  public StepBasic_SiUnitAndMassUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepBasic_SiUnitAndMassUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndMassUnit(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the non-virtual StepBasic_SiUnit.Init, so the static type of the reference used for the
  /// call picks which native Init runs.
  /// </summary>
  public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName) {
    // As in the base class, the prefix and name enums cross as ints, and the prefix is sent even
    // when hasAprefix is false.
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw pointer of the mass unit reaches the native setter.
  /// </summary>
  public void SetMassUnit(StepBasic_MassUnit aMassUnit) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_SetMassUnit(swigCPtr, Standard.Standard_Transient.getCPtr(aMassUnit));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper around the stored mass unit, built with the ownership flag set to true.
  /// </summary>
  public StepBasic_MassUnit MassUnit() {
    StepBasic_MassUnit ret = new StepBasic_MassUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_MassUnit(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper is always constructed around the native result, so the return value is never a C#
  /// null.
  /// </summary>
  public static new StepBasic_SiUnitAndMassUnit DownCast(Standard.Standard_Transient T) {
    StepBasic_SiUnitAndMassUnit ret = new StepBasic_SiUnitAndMassUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndMassUnit_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
