/*
 * Wraps a native tolerance record that pairs a tolerance method definition, called the range, with
 * the dimensional characteristic it applies to. The range is a StepData_SelectType wrapper, so it
 * is converted with StepShape_ToleranceMethodDefinition.getCPtr, and the dimension with its own
 * type's getCPtr, not with Standard_Transient.getCPtr. Init fills both fields in one native call;
 * SetRange and SetTolerancedDimension replace one field each, and Range and TolerancedDimension
 * read them back. After every native call the SWIG pending-exception slot is checked and any
 * stored error is thrown in managed code.
 */
namespace OCC.StepShape {
  using System;

  public class StepShape_PlusMinusTolerance : OCC.Standard.Standard_Transient {
    public StepShape_PlusMinusTolerance(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {

    }

    private void ensureTransientInheritance() {
      this.checkTransientInheritance();
    }

    public StepShape_PlusMinusTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_PlusMinusTolerance(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// A null range reaches native code as a zero HandleRef, because
    /// StepShape_ToleranceMethodDefinition.getCPtr maps null to IntPtr.Zero.
    /// </summary>
    public void Init(StepShape_ToleranceMethodDefinition range, StepShape_DimensionalCharacteristic toleranced_dimension) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_Init(swigCPtr, StepShape_ToleranceMethodDefinition.getCPtr(range), StepShape_DimensionalCharacteristic.getCPtr(toleranced_dimension));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public StepShape_ToleranceMethodDefinition Range() {
      // Each call wraps the native result in a new StepShape_ToleranceMethodDefinition marked as
      // owner, so that wrapper's Dispose deletes the native value it was handed.
      StepShape_ToleranceMethodDefinition ret = new StepShape_ToleranceMethodDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_Range(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public void SetRange(StepShape_ToleranceMethodDefinition range) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_SetRange(swigCPtr, StepShape_ToleranceMethodDefinition.getCPtr(range));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public StepShape_DimensionalCharacteristic TolerancedDimension() {
      // Same pattern as Range: every call returns a new wrapper built with cMemoryOwn true.
      StepShape_DimensionalCharacteristic ret = new StepShape_DimensionalCharacteristic(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_TolerancedDimension(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public void SetTolerancedDimension(StepShape_DimensionalCharacteristic toleranced_dimension) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_SetTolerancedDimension(swigCPtr, StepShape_DimensionalCharacteristic.getCPtr(toleranced_dimension));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Declared new, so it hides the base accessor, and which type name you get depends on the
    /// static type named at the call site.
    /// </summary>
    public new static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static StepShape_PlusMinusTolerance DownCast(OCC.Standard.Standard_Transient T) {
      // The argument goes through Standard_Transient.getCPtr, and the result is always a new
      // wrapper object, whatever pointer the native cast returns.
      StepShape_PlusMinusTolerance ret = new StepShape_PlusMinusTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

    public new static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_PlusMinusTolerance_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
        throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
    }

  }
}
