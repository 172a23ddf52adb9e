/*
 * Wraps the native STEP length-measure-with-unit entity, adding only its own construction, name
 * lookup, cast and type descriptor to what it inherits from StepBasic_MeasureWithUnit. The default
 * constructor allocates a native instance and the wrapper takes ownership of it. After each native
 * call the pending-exception flag is checked, so a native error is rethrown as a managed exception
 * here.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_LengthMeasureWithUnit : StepBasic_MeasureWithUnit {
    /// <summary>
    /// Adopts an existing native pointer and passes the ownership flag to the base class.
    /// </summary>
    public StepBasic_LengthMeasureWithUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {  }

    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Creates an empty native instance; its fields come through the members inherited from
    /// StepBasic_MeasureWithUnit.
    /// </summary>
    public StepBasic_LengthMeasureWithUnit() : this(OCCwrapCSharpPINVOKE.new_StepBasic_LengthMeasureWithUnit(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the type name string reported by the native side.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepBasic_LengthMeasureWithUnit_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts T on the native side and wraps the resulting pointer with ownership true.
    /// </summary>
    public static StepBasic_LengthMeasureWithUnit DownCast(Standard_Transient T) {
      StepBasic_LengthMeasureWithUnit ret = new StepBasic_LengthMeasureWithUnit(OCCwrapCSharpPINVOKE.StepBasic_LengthMeasureWithUnit_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_LengthMeasureWithUnit_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
