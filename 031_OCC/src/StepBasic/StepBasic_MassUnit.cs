/*
 * Wraps the native STEP mass unit, a StepBasic_NamedUnit subtype whose own members are a default
 * constructor, its type name, a cast and a type descriptor. The default constructor allocates the
 * native object and keeps ownership through the (IntPtr, bool) constructor. Each call tests
 * SWIGPendingException right after the native step and rethrows any error found.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_MassUnit : StepBasic_NamedUnit {
    /// <summary>
    /// Adopts a native pointer, forwarding the ownership flag to the base class.
    /// </summary>
    public StepBasic_MassUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {  }

    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Creates a blank native unit; its fields are reached through the inherited
    /// StepBasic_NamedUnit members.
    /// </summary>
    public StepBasic_MassUnit() : this(OCCwrapCSharpPINVOKE.new_StepBasic_MassUnit(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepBasic_MassUnit_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Performs the cast of T natively and wraps the result with ownership true.
    /// </summary>
    public static StepBasic_MassUnit DownCast(Standard_Transient T) {
      StepBasic_MassUnit ret = new StepBasic_MassUnit(OCCwrapCSharpPINVOKE.StepBasic_MassUnit_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns this class's native type descriptor, owned by the wrapper.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_MassUnit_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
