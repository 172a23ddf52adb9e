/*
 * Wraps a native record that refers to one StepBasic_Action, the assigned action. Init and a
 * setter store that action, and a getter reads it back. Each member forwards swigCPtr to a
 * P/Invoke entry point and then rethrows any exception the native side left pending. The static
 * members give the type name and runtime type, and support downcasting.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_ActionAssignment : global::OCC.Standard.Standard_Transient {
  public StepBasic_ActionAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Allocates a new native record and marks this wrapper as its owner; the exception check runs
  /// after the chained constructor has made the native call.
  /// </summary>
  public StepBasic_ActionAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ActionAssignment(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the action's native pointer crosses over, and this class does not store the C# wrapper
  /// that was passed in.
  /// </summary>
  public void Init(OCC.StepBasic.StepBasic_Action aAssignedAction) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_Init(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aAssignedAction));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning StepBasic_Action wrapper from the native pointer. It is not the C# object
  /// given to Init or SetAssignedAction, so reference equality with that object does not hold.
  /// </summary>
  public OCC.StepBasic.StepBasic_Action AssignedAction() {
    global::OCC.StepBasic.StepBasic_Action ret = new global::OCC.StepBasic.StepBasic_Action(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_AssignedAction(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAssignedAction(OCC.StepBasic.StepBasic_Action AssignedAction) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_SetAssignedAction(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(AssignedAction));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in the other DownCast members, the wrapper is constructed unconditionally and is never null
  /// in C#.
  /// </summary>
  public static OCC.StepBasic.StepBasic_ActionAssignment DownCast(OCC.Standard.Standard_Transient T) {
    global::OCC.StepBasic.StepBasic_ActionAssignment ret = new global::OCC.StepBasic.StepBasic_ActionAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the Standard_Type descriptor for this class, usable wherever a type is matched, as in
  /// StepData_StepModel header lookups.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionAssignment_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
