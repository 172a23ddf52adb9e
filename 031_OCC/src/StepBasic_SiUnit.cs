/*
 * Wraps a native SI unit, which is a named unit with an optional prefix and a unit name. Both
 * values are enums: they are cast to int on the way into native calls and cast back on the way
 * out. Whether a prefix is present is kept as a separate flag, read with HasPrefix and set through
 * Init, SetPrefix or UnSetPrefix.
 */
namespace OCC
{
namespace StepBasic
{

public class StepBasic_SiUnit : StepBasic_NamedUnit {
  public StepBasic_SiUnit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepBasic_SiUnit() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SiUnit(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the prefix flag, the prefix and the name in one call; aPrefix is still sent when
  /// hasAprefix is false.
  /// </summary>
  public void Init(bool hasAprefix, StepBasic_SiPrefix aPrefix, StepBasic_SiUnitName aName) {
    // Both enums cross the boundary as plain ints, for example a prefix member is sent as its
    // underlying integer value.
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_Init(swigCPtr, hasAprefix, (int)aPrefix, (int)aName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrefix(StepBasic_SiPrefix aPrefix) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_SetPrefix(swigCPtr, (int)aPrefix);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the prefix on the native side; the C# side keeps no copy, so HasPrefix must be read
  /// again after this call.
  /// </summary>
  public void UnSetPrefix() {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_UnSetPrefix(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum, and a C# enum cast accepts any int, so a value
  /// with no named member comes back without an error.
  /// </summary>
  public StepBasic_SiPrefix Prefix() {
    // No HasPrefix check is made here, so an enum value is returned even when no prefix is
    // flagged.
    StepBasic_SiPrefix ret = (StepBasic_SiPrefix)SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_Prefix(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPrefix() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_HasPrefix(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(StepBasic_SiUnitName aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_SetName(swigCPtr, (int)aName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name comes back through the same int-to-enum cast as Prefix.
  /// </summary>
  public StepBasic_SiUnitName Name() {
    StepBasic_SiUnitName ret = (StepBasic_SiUnitName)SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_Name(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper is always built around the native result, so the return value is never a C# null.
  /// </summary>
  public static new StepBasic_SiUnit DownCast(Standard.Standard_Transient T) {
    StepBasic_SiUnit ret = new StepBasic_SiUnit(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepBasic_SiUnit_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
