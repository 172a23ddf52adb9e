/*
 * Wraps a native STEP date-and-time object that links a StepBasic_Date with a StepBasic_LocalTime.
 * Both parts go to the native side as the pointers of their wrappers and come back as new owned
 * wrappers. Init sets the pair in one call, and the Set methods replace one part at a time. As in
 * the other wrappers here, each native call is followed by the pending-exception check, so native
 * errors are thrown from these methods.
 */
namespace OCC
{
    namespace StepBasic
    {

public class StepBasic_DateAndTime : OCC.Standard.Standard_Transient {
  
  public StepBasic_DateAndTime(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  public StepBasic_DateAndTime() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_DateAndTime(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Argument order is date then time; each is turned into its native pointer through
  /// Standard_Transient.getCPtr before the single native call.
  /// </summary>
  public void Init(StepBasic_Date aDateComponent, StepBasic_LocalTime aTimeComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDateComponent), OCC.Standard.Standard_Transient.getCPtr(aTimeComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Replaces only the date part through its own native entry point; the time part has a separate
  /// setter.
  /// </summary>
  public void SetDateComponent(StepBasic_Date aDateComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_SetDateComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDateComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Builds a new owning wrapper around the returned native pointer on every call, so the results
  /// of two calls are never reference-equal, even when both point at the same native date.
  /// </summary>
  public StepBasic_Date DateComponent() {
    StepBasic_Date ret = new StepBasic_Date(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_DateComponent(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public void SetTimeComponent(StepBasic_LocalTime aTimeComponent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_SetTimeComponent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aTimeComponent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Like DateComponent, wraps the returned pointer in a fresh owned StepBasic_LocalTime each time.
  /// </summary>
  public StepBasic_LocalTime TimeComponent() {
    StepBasic_LocalTime ret = new StepBasic_LocalTime(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_TimeComponent(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Accepts any Standard_Transient and wraps whatever pointer the native downcast returns as an
  /// owned StepBasic_DateAndTime.
  /// </summary>
  public static new StepBasic_DateAndTime DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_DateAndTime ret = new StepBasic_DateAndTime(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_DateAndTime_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}
    }
}
