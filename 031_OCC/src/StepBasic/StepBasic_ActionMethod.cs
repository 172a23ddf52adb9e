/*
 * Wraps a native action-method record with four text fields, all held as TCollection_HAsciiString:
 * name, an optional description, consequence and purpose. Init sets all of them in one native
 * call, and the per-field getters and setters read or change them one at a time afterwards. Each
 * member passes swigCPtr and the argument pointers to a P/Invoke entry point, then rethrows any
 * pending native exception before returning. StepBasic_Action refers to an instance of this class
 * as its chosen method.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_ActionMethod : global::OCC.Standard.Standard_Transient {
  public StepBasic_ActionMethod(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}

  /// <summary>
  /// Allocates a new native record that this wrapper owns; any native failure during allocation is
  /// rethrown only after the chained constructor returns.
  /// </summary>
  public StepBasic_ActionMethod() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_ActionMethod(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order matters. The native call receives name, flag, description, consequence and
  /// purpose in that order, and because all four strings share one type, swapping two of them still
  /// compiles.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, bool hasDescription, OCC.TCollection.TCollection_HAsciiString aDescription, OCC.TCollection.TCollection_HAsciiString aConsequence, OCC.TCollection.TCollection_HAsciiString aPurpose) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_Init(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aName), hasDescription, global::OCC.Standard.Standard_Transient.getCPtr(aDescription), global::OCC.Standard.Standard_Transient.getCPtr(aConsequence), global::OCC.Standard.Standard_Transient.getCPtr(aPurpose));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter wraps the returned pointer in a new owning wrapper on every call, so repeated
  /// calls yield distinct C# objects.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString Name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_SetName(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Name));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString Description) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_SetDescription(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Description));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes from the native side. Init is the only member here that takes a
  /// hasDescription value, and this class has no setter for that flag.
  /// </summary>
  public bool HasDescription() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_HasDescription(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString Consequence() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_Consequence(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Consequence and purpose follow the same getter and setter shape as the name, and neither takes
  /// a flag.
  /// </summary>
  public void SetConsequence(OCC.TCollection.TCollection_HAsciiString Consequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_SetConsequence(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Consequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Purpose() {
    global::OCC.TCollection.TCollection_HAsciiString ret = new global::OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_Purpose(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPurpose(OCC.TCollection.TCollection_HAsciiString Purpose) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_SetPurpose(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Purpose));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always yields a new non-null C# wrapper around whatever the native downcast returns, so
  /// callers cannot tell success from a null reference.
  /// </summary>
  public static OCC.StepBasic.StepBasic_ActionMethod DownCast(OCC.Standard.Standard_Transient T) {
    global::OCC.StepBasic.StepBasic_ActionMethod ret = new global::OCC.StepBasic.StepBasic_ActionMethod(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies this class's runtime type descriptor for type-based lookups such as
  /// StepData_StepModel.HeaderEntity.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_ActionMethod_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
