/*
 * Wraps a native transient object that carries a name and an optional description, so .NET code
 * can create one, fill it through Init or the setters, and read the fields back.
 * Standard_Transient handles its lifetime. Each call forwards swigCPtr to the native side and then
 * rethrows any pending native exception. DownCast and TypeOf hide the base versions so that they
 * return this type.
 */
namespace OCC.StepBasic {
using System;

public class StepBasic_CharacterizedObject : OCC.Standard.Standard_Transient {
  public StepBasic_CharacterizedObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it through the base constructor.
  /// </summary>
  public StepBasic_CharacterizedObject() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_CharacterizedObject(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasDescription is a flag passed separately from aDescription. Both strings are passed by
  /// handle pointer, so a null string arrives as a zero pointer.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, bool hasDescription, OCC.TCollection.TCollection_HAsciiString aDescription) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), hasDescription, OCC.Standard.Standard_Transient.getCPtr(aDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name and Description each wrap the returned native string in a new owning
  /// TCollection_HAsciiString on every call, so repeated reads give different managed objects.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Name() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(OCC.TCollection.TCollection_HAsciiString Name) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_SetName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Name));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Description() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the string. HasDescription reports the native flag, which this wrapper never sets
  /// itself.
  /// </summary>
  public void SetDescription(OCC.TCollection.TCollection_HAsciiString Description) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_SetDescription(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Description));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasDescription() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_HasDescription(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call, so no instance is needed. It returns the native type name as a managed string.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever handle the native downcast of T returns in a new owning wrapper. A null T is
  /// sent as a zero pointer through getCPtr.
  /// </summary>
  public new static StepBasic_CharacterizedObject DownCast(OCC.Standard.Standard_Transient T) {
    StepBasic_CharacterizedObject ret = new StepBasic_CharacterizedObject(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor wrapped as an owning Standard_Type. The new modifier hides
  /// the base TypeOf.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_CharacterizedObject_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
