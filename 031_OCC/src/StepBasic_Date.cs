/*
 * Wraps a native STEP date object whose only exposed value is an integer year, reached through
 * P/Invoke calls on the handle inherited from Standard_Transient. Each native call is followed by
 * a check of the pending-exception slot, so a failure raised on the native side surfaces as a
 * managed exception right after the call returns.
 */
namespace OCC
{
    namespace StepBasic
    {

public class StepBasic_Date : OCC.Standard.Standard_Transient {
  
  /// <summary>
  /// Passes the native pointer and ownership flag unchanged to the base class; every method here
  /// that wraps a pointer it obtained passes true.
  /// </summary>
  public StepBasic_Date(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Creates a new native object and wraps it as owned; the pending-exception check runs only after
  /// the chained constructor has finished, so a native failure throws from an already built
  /// wrapper.
  /// </summary>
  public StepBasic_Date() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Date(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Init and SetYearComponent both forward one integer to the native object through separate entry
  /// points; YearComponent reads the year back through its own native call.
  /// </summary>
  public void Init(int aYearComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_Init(swigCPtr, aYearComponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void SetYearComponent(int aYearComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_SetYearComponent(swigCPtr, aYearComponent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public int YearComponent() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_YearComponent(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wraps whatever pointer the native downcast of T returns as an owned StepBasic_Date; the static
  /// new members hide the base class versions of get_type_name, DownCast and TypeOf.
  /// </summary>
  public static new StepBasic_Date DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_Date ret = new StepBasic_Date(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Date_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}
    }
}
