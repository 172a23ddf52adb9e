/*
 * Wraps a native property-definition object so managed code can build and read it: the constructor
 * creates the native object, Init fills the name, the description flag, the description and the
 * characterized definition in one call, and the Set and getter methods change or read one field
 * each. Every method passes swigCPtr to a matching OCCwrapCSharpPINVOKE function, then checks
 * SWIGPendingException.Pending and throws the retrieved exception, so a native error reaches the
 * caller right after the call. Getters wrap each returned pointer in a fresh managed object marked
 * as owning it, and the static members answer type questions for this class rather than for
 * Standard_Transient.
 */
namespace OCC.StepRepr {
public class StepRepr_PropertyDefinition : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the flag is handed to the base class to say whether this
  /// wrapper owns it, and every call site in these files passes true.
  /// </summary>
  public StepRepr_PropertyDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The native object is created first and its pointer is handed to the other constructor with
  /// ownership; the pending-exception check runs only after that, so a failure in native
  /// construction is thrown from here.
  /// </summary>
  public StepRepr_PropertyDefinition() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_PropertyDefinition(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasDescription is its own argument beside aDescription, so the caller decides it;
  /// SetDescription below takes no such flag. Each handle argument is reduced to its native pointer
  /// with getCPtr before the call.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, bool hasDescription, OCC.TCollection.TCollection_HAsciiString aDescription, StepRepr_CharacterizedDefinition aDefinition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), hasDescription, OCC.Standard.Standard_Transient.getCPtr(aDescription), StepRepr_CharacterizedDefinition.getCPtr(aDefinition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Name() {
    // A new wrapper is built on every call, so two calls to Name() give two distinct managed
    // objects; for example, ReferenceEquals(p.Name(), p.Name()) is false.
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString Name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Name));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(OCC.TCollection.TCollection_HAsciiString Description) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Description));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read by a native call each time; this class declares no fields of its own.
  /// </summary>
  public bool HasDescription() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_HasDescription(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_CharacterizedDefinition Definition() {
    StepRepr_CharacterizedDefinition ret = new StepRepr_CharacterizedDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_Definition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDefinition(StepRepr_CharacterizedDefinition Definition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_SetDefinition(swigCPtr, StepRepr_CharacterizedDefinition.getCPtr(Definition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Marked new, so these statics hide the Standard_Transient ones:
  /// StepRepr_PropertyDefinition.TypeOf() reaches this class's native function, while a call
  /// through the base type name reaches the base one.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new StepRepr_PropertyDefinition DownCast(OCC.Standard.Standard_Transient T) {
    // T's pointer goes to the native cast, and whatever pointer comes back is wrapped with
    // ownership; what that pointer is when T is not of this type is decided on the native side.
    StepRepr_PropertyDefinition ret = new StepRepr_PropertyDefinition(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_PropertyDefinition_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
