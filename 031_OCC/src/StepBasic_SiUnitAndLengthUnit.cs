/*
 * Wraps a native unit that is both an SI unit and a length unit. It has its own Init, taking the
 * same arguments as the base one but sent to a native entry of its own, and it adds a linked
 * length unit that is set and read through raw native pointers.
 */
namespace OCC
{
namespace StepBasic
{

public class StepBasic_SiUnitAndLengthUnit : StepBasic_SiUnit {
  public StepBasic_SiUnitAndLengthUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepBasic_SiUnitAndLengthUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnitAndLengthUnit(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same signature as StepBasic_SiUnit.Init, which is not virtual, so this version runs
  /// only when the call is made through a StepBasic_SiUnitAndLengthUnit reference; a call through a
  /// base reference reaches the base native entry instead.
  /// </summary>
  public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName) {
    // The prefix and name enums are sent as ints, as in the base class.
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the raw pointer of the length unit to the native setter.
  /// </summary>
  public void SetLengthUnit(StepBasic_LengthUnit aLengthUnit) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_SetLengthUnit(swigCPtr, Standard.Standard_Transient.getCPtr(aLengthUnit));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the stored length unit in a new object with the ownership flag set to true.
  /// </summary>
  public StepBasic_LengthUnit LengthUnit() {
    StepBasic_LengthUnit ret = new StepBasic_LengthUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_LengthUnit(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped, so callers get a non-null object even when the native downcast
  /// finds no match.
  /// </summary>
  public static new StepBasic_SiUnitAndLengthUnit DownCast(Standard.Standard_Transient T) {
    StepBasic_SiUnitAndLengthUnit ret = new StepBasic_SiUnitAndLengthUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnitAndLengthUnit_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
