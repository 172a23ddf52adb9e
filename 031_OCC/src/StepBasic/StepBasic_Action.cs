/*
 * Wraps a native action record holding a name, an optional description and a chosen
 * StepBasic_ActionMethod, exposing each through a getter and setter pair. Each call passes the
 * wrapped native pointer to a P/Invoke entry point, then rethrows any exception the native side
 * left pending, so errors surface at the call that caused them. Getters that return objects wrap
 * the native result in a new owning wrapper. The static members give the type name and runtime
 * type, and narrow a general transient to this class.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_Action : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer and forwards the ownership flag to the base class; swigCPtr,
  /// used by every member below, is inherited from there.
  /// </summary>
  public StepBasic_Action(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no work of its own to that base hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Creates a fresh native object and passes true for ownership, so this wrapper owns the new
  /// instance. The pending-exception check can only run after the chained constructor, because the
  /// native allocation happens first.
  /// </summary>
  public StepBasic_Action() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Action(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets every field in one native call. hasDescription travels as its own argument beside
  /// aDescription and is not inferred from it, so whatever pair the caller gives is exactly what is
  /// sent.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, bool hasDescription, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.StepBasic.StepBasic_ActionMethod aChosenMethod) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_Init(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aName), hasDescription, global::OCC.Standard.Standard_Transient.getCPtr(aDescription), global::OCC.Standard.Standard_Transient.getCPtr(aChosenMethod));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call builds a new owning wrapper around the returned pointer, so two calls give two
  /// distinct C# objects even when they refer to the same native string.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString Name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_SetName(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Name));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString Description) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_SetDescription(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Description));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasDescription() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_HasDescription(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.StepBasic.StepBasic_ActionMethod ChosenMethod() {
    global::OCC.StepBasic.StepBasic_ActionMethod ret = new global::OCC.StepBasic.StepBasic_ActionMethod(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_ChosenMethod(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChosenMethod(OCC.StepBasic.StepBasic_ActionMethod ChosenMethod) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_SetChosenMethod(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(ChosenMethod));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and only asks the native side for this type's name string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a newly constructed wrapper and never null in C#, whatever the native
  /// downcast of T yields, so a null check on the result says nothing about whether T was of this
  /// type.
  /// </summary>
  public static OCC.StepBasic.StepBasic_Action DownCast(OCC.Standard.Standard_Transient T) {
    global::OCC.StepBasic.StepBasic_Action ret = new global::OCC.StepBasic.StepBasic_Action(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime type descriptor wrapped as an owning Standard_Type; this is the
  /// kind of value that StepData_StepModel.HasHeaderEntity and HeaderEntity take.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Action_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
