/*
 * Wraps a native plane-angle measure, a subtype of StepBasic_MeasureWithUnit that adds nothing
 * beyond construction and type identification. Each method calls its P/Invoke entry point and
 * rethrows any pending SWIG exception.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_PlaneAngleMeasureWithUnit : StepBasic_MeasureWithUnit {
  /// <summary>
  /// Passes the pointer and ownership flag straight to StepBasic_MeasureWithUnit.
  /// </summary>
  public StepBasic_PlaneAngleMeasureWithUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused () {}
  

  private void ensureTransientInheritance () {
    checkTransientInheritance ();
  }

  /// <summary>
  /// Creates a new native instance with default contents and owns it.
  /// </summary>
  public StepBasic_PlaneAngleMeasureWithUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_PlaneAngleMeasureWithUnit(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base class version with new, so the name returned depends on the static type used in
  /// the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleMeasureWithUnit_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper, so a null comparison cannot show whether the native cast
  /// succeeded.
  /// </summary>
  public new static StepBasic_PlaneAngleMeasureWithUnit DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_PlaneAngleMeasureWithUnit ret = new StepBasic_PlaneAngleMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleMeasureWithUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this subtype's native type descriptor in a new owning Standard_Type.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_PlaneAngleMeasureWithUnit_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
