/*
 * Wraps the native STEP measure-value member type, derived from StepData_SelectReal, and adds only
 * a default constructor, its type name, a cast and a type descriptor to what that base provides.
 * The default constructor allocates a native instance that the wrapper owns. After every native
 * call SWIGPendingException is checked, so a native error becomes a managed exception at that
 * call.
 */
using System;
using OCC.Standard;
using OCC.StepData;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_MeasureValueMember : StepData_SelectReal {
    /// <summary>
    /// Adopts a native pointer; cMemoryOwn is passed on to StepData_SelectReal's constructor.
    /// </summary>
    public StepBasic_MeasureValueMember(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {  }

    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Creates a blank native member; its value is handled through the members inherited from
    /// StepData_SelectReal.
    /// </summary>
    public StepBasic_MeasureValueMember() : this(OCCwrapCSharpPINVOKE.new_StepBasic_MeasureValueMember(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the type name string reported natively.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepBasic_MeasureValueMember_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The cast of T happens natively, and the returned pointer is wrapped with ownership true.
    /// </summary>
    public static StepBasic_MeasureValueMember DownCast(Standard_Transient T) {
      StepBasic_MeasureValueMember ret = new StepBasic_MeasureValueMember(OCCwrapCSharpPINVOKE.StepBasic_MeasureValueMember_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_MeasureValueMember_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
