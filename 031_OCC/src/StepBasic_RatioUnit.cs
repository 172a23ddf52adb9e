/*
 * Wraps a native ratio unit, a named unit that adds no fields of its own. It can be created,
 * downcast or asked for its type, and every call rethrows a native exception the wrapper finds
 * pending.
 */
namespace OCC
{
namespace StepBasic
{

public class StepBasic_RatioUnit : StepBasic_NamedUnit {
  public StepBasic_RatioUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates the native unit and wraps it with the ownership flag set to true, then checks for a
  /// pending native exception.
  /// </summary>
  public StepBasic_RatioUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_RatioUnit(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_RatioUnit_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper is always constructed around the native downcast result, so the return value is
  /// never a C# null.
  /// </summary>
  public static new StepBasic_RatioUnit DownCast(Standard.Standard_Transient T) {
    StepBasic_RatioUnit ret = new StepBasic_RatioUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_RatioUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_RatioUnit_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
