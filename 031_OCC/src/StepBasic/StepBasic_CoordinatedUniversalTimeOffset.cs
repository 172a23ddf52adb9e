/*
 * Wraps a native offset from coordinated universal time, made up of an hour offset, an optional
 * minute offset and an ahead-or-behind sense. Callers fill it through Init or the individual
 * setters, clear the minute part with UnSetMinuteOffset, and read the fields back through the
 * getters. Every call passes swigCPtr to the native side and rethrows any pending native
 * exception. Lifetime handling comes from Standard_Transient.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_CoordinatedUniversalTimeOffset : OCC.Standard.Standard_Transient {
  public StepBasic_CoordinatedUniversalTimeOffset(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates and owns a new native offset object. Its fields are set only through Init or the
  /// setters.
  /// </summary>
  public StepBasic_CoordinatedUniversalTimeOffset() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_CoordinatedUniversalTimeOffset(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aSense crosses to the native side as its underlying int, so the numeric values of the managed
  /// enum must match the native ones. hasAminuteOffset and aMinuteOffset are forwarded as separate
  /// arguments.
  /// </summary>
  public void Init(int aHourOffset, bool hasAminuteOffset, int aMinuteOffset, StepBasic_AheadOrBehind aSense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_Init(swigCPtr, aHourOffset, hasAminuteOffset, aMinuteOffset, (int)aSense);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is not range-checked on the managed side and goes to the native side as given.
  /// </summary>
  public void SetHourOffset(int aHourOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_SetHourOffset(swigCPtr, aHourOffset);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int HourOffset() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_HourOffset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the minute value. HasMinuteOffset reports the native flag, which this wrapper never
  /// computes itself.
  /// </summary>
  public void SetMinuteOffset(int aMinuteOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_SetMinuteOffset(swigCPtr, aMinuteOffset);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the minute part on the native side and takes no value.
  /// </summary>
  public void UnSetMinuteOffset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_UnSetMinuteOffset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int MinuteOffset() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_MinuteOffset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasMinuteOffset() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_HasMinuteOffset(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as its int value, the same way Init does.
  /// </summary>
  public void SetSense(StepBasic_AheadOrBehind aSense) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_SetSense(swigCPtr, (int)aSense);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to the enum. C# does not validate such casts, so an unknown native
  /// value becomes an unnamed enum value rather than an error.
  /// </summary>
  public StepBasic_AheadOrBehind Sense() {
    StepBasic_AheadOrBehind ret = (StepBasic_AheadOrBehind)OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_Sense(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call, so no instance is needed. It returns the native type name as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result of T in a new owning wrapper. The new modifier hides the base
  /// DownCast so that this type is returned.
  /// </summary>
  public new static StepBasic_CoordinatedUniversalTimeOffset DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_CoordinatedUniversalTimeOffset ret = new StepBasic_CoordinatedUniversalTimeOffset(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor as an owning Standard_Type, hiding the base TypeOf.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CoordinatedUniversalTimeOffset_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
