/*
 * Wraps a native local-time record made of an hour, an optional minute, an optional second held as
 * a double, and a reference to a coordinated-universal-time offset. Init fills every part in one
 * call, with two flags saying whether the minute and the second are present; the Set, UnSet and
 * Has members then change or query each part on its own. Each member passes swigCPtr to one native
 * function and checks SWIGPendingException afterwards, so a native error is rethrown as a managed
 * exception at that call. The offset is stored and returned as a handle to a separate native
 * object.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepBasic {
  public class StepBasic_LocalTime : Standard_Transient {
    /// <summary>
    /// Adopts a native pointer; cMemoryOwn goes to the base class, and the public constructor
    /// passes true.
    /// </summary>
    public StepBasic_LocalTime(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// No extra cleanup beyond what Standard_Transient performs.
    /// </summary>
    protected override void disposeUnused() {  }

    private void ensureTransientInheritance() {  base.checkTransientInheritance(); }

    /// <summary>
    /// Creates a blank native record; Init or the setters are needed to give it values.
    /// </summary>
    public StepBasic_LocalTime() : this(OCCwrapCSharpPINVOKE.new_StepBasic_LocalTime(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two flags decide whether the minute and second are present; Init(14, true, 30, false,
    /// 0.0, zone) gives hour 14 and minute 30 with no second, yet 0.0 is still passed across
    /// because the native call takes every argument.
    /// </summary>
    public void Init(int aHourComponent, bool hasAminuteComponent, int aMinuteComponent, bool hasAsecondComponent, double aSecondComponent, StepBasic_CoordinatedUniversalTimeOffset aZone) {
      // The zone is passed as its native handle through Standard_Transient.getCPtr.
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_Init(swigCPtr, aHourComponent, hasAminuteComponent, aMinuteComponent, hasAsecondComponent, aSecondComponent, Standard_Transient.getCPtr(aZone));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes only the hour; the minute, second and zone keep their current state.
    /// </summary>
    public void SetHourComponent(int aHourComponent) {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_SetHourComponent(swigCPtr, aHourComponent);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int HourComponent() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_HourComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetMinuteComponent(int aMinuteComponent) {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_SetMinuteComponent(swigCPtr, aMinuteComponent);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clears the minute's presence; HasMinuteComponent reports that state afterwards.
    /// </summary>
    public void UnSetMinuteComponent() {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_UnSetMinuteComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns whatever minute the native record holds, so HasMinuteComponent is the way to tell
    /// whether it is present.
    /// </summary>
    public int MinuteComponent() {
      int ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_MinuteComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasMinuteComponent() {
      bool ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_HasMinuteComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The second is a double, so a fractional value such as 12.5 can be stored.
    /// </summary>
    public void SetSecondComponent(double aSecondComponent) {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_SetSecondComponent(swigCPtr, aSecondComponent);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clears the second's presence, which HasSecondComponent then reports.
    /// </summary>
    public void UnSetSecondComponent() {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_UnSetSecondComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double SecondComponent() {
      double ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_SecondComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasSecondComponent() {
      bool ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_HasSecondComponent(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Stores the offset's native handle, replacing the one set by Init or an earlier call.
    /// </summary>
    public void SetZone(StepBasic_CoordinatedUniversalTimeOffset aZone) {
      OCCwrapCSharpPINVOKE.StepBasic_LocalTime_SetZone(swigCPtr, Standard_Transient.getCPtr(aZone));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the stored offset with ownership true, so the returned object manages its own handle.
    /// </summary>
    public StepBasic_CoordinatedUniversalTimeOffset Zone() {
      StepBasic_CoordinatedUniversalTimeOffset ret = new StepBasic_CoordinatedUniversalTimeOffset(OCCwrapCSharpPINVOKE.StepBasic_LocalTime_Zone(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the type name string supplied by the native side.
    /// </summary>
    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.StepBasic_LocalTime_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native side casts T, and the pointer it returns is adopted as owned.
    /// </summary>
    public static StepBasic_LocalTime DownCast(Standard_Transient T) {
      StepBasic_LocalTime ret = new StepBasic_LocalTime(OCCwrapCSharpPINVOKE.StepBasic_LocalTime_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native type descriptor for this class.
    /// </summary>
    public static Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepBasic_LocalTime_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
