/*
 * Wraps the native STEP length unit, a subtype of StepBasic_NamedUnit that adds only a default
 * constructor, its type name, a cast and a type descriptor. The parameterless constructor
 * allocates the native object and keeps ownership of it through the (IntPtr, bool) constructor.
 * Every call checks SWIGPendingException after the native step and rethrows any error recorded
 * there.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_LengthUnit : StepBasic_NamedUnit {
    /// <summary>
    /// Takes over a native pointer; cMemoryOwn is handed to the base class unchanged.
    /// </summary>
    public StepBasic_LengthUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {  }

    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Allocates a blank native unit; its fields are set through the members inherited from
    /// StepBasic_NamedUnit.
    /// </summary>
    public StepBasic_LengthUnit() : this(OCCwrapCSharpPINVOKE.new_StepBasic_LengthUnit(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepBasic_LengthUnit_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side performs the cast of T, and the result is adopted with ownership true.
    /// </summary>
    public static StepBasic_LengthUnit DownCast(Standard_Transient T) {
      StepBasic_LengthUnit ret = new StepBasic_LengthUnit(OCCwrapCSharpPINVOKE.StepBasic_LengthUnit_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns this class's native type descriptor as an owning wrapper.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_LengthUnit_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
