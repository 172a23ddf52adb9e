/*
 * Wraps a native unit that is both an SI unit and an area unit. The SI prefix and name come from
 * the base class; this class adds one linked area unit, which is stored and read through its raw
 * native pointer.
 */
namespace OCC
{
namespace StepBasic
{

/// <summary>
/// Declares no Init of its own, so Init calls resolve to the one on StepBasic_SiUnit.
/// </summary>
public class StepBasic_SiUnitAndAreaUnit : StepBasic_SiUnit {
  public StepBasic_SiUnitAndAreaUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates the native combined unit, which the base constructors then wrap with the ownership
  /// flag set to true.
  /// </summary>
  public StepBasic_SiUnitAndAreaUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndAreaUnit(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw pointer of the area unit is passed to the native setter.
  /// </summary>
  public void SetAreaUnit(StepBasic_AreaUnit anAreaUnit) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndAreaUnit_SetAreaUnit(swigCPtr, Standard.Standard_Transient.getCPtr(anAreaUnit));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper around the stored area unit, with the ownership flag set to
  /// true.
  /// </summary>
  public StepBasic_AreaUnit AreaUnit() {
    StepBasic_AreaUnit ret = new StepBasic_AreaUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndAreaUnit_AreaUnit(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndAreaUnit_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native downcast result is always wrapped, so the return value is never a C# null.
  /// </summary>
  public static new StepBasic_SiUnitAndAreaUnit DownCast(Standard.Standard_Transient T) {
    StepBasic_SiUnitAndAreaUnit ret = new StepBasic_SiUnitAndAreaUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndAreaUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndAreaUnit_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
