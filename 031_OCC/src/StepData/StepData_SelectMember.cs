/*
 * Wraps a native select-member object in a .NET class derived from Standard_Transient. The object
 * exposes a name, a kind code, and typed getters and setters for integer, boolean, logical, real,
 * string and enumerated values. Every member passes swigCPtr to a matching native entry point in
 * OCCwrapCSharpPINVOKE. It then checks SWIGPendingException and rethrows any exception the native
 * side recorded, so a native error surfaces only after the native call has returned. Static
 * helpers return type information and convert a Standard_Transient to this wrapper.
 */
using System;

namespace OCC.StepData {
public class StepData_SelectMember : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn is handed to the base class and tells it whether
  /// this wrapper is responsible for the native object; the default constructor and DownCast both
  /// pass true.
  /// </summary>
  public StepData_SelectMember(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {/* Unused for this class */}
private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native object and takes ownership of it. The pending-exception check runs after
  /// the base constructor has stored the pointer, so a native failure is thrown from here.
  /// </summary>
  public StepData_SelectMember() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepData_SelectMember(), true) {
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// HasName, Name, SetName and Matches all work on the name held by the native object. SetName
  /// returns the native call's boolean result unchanged, so callers should check it.
  /// </summary>
  public virtual bool HasName() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_HasName(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string Name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Name(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SetName(string name) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetName(swigCPtr, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Matches(string name) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Matches(swigCPtr, name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Kind and SetKind pass the kind code through as a plain int, with no range check on the .NET
  /// side.
  /// </summary>
  public virtual int Kind() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Kind(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetKind(int kind) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetKind(swigCPtr, kind);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to Interface_ParamType, so the enum's numeric values must line
  /// up with the native ones. A value outside the enum still casts without error.
  /// </summary>
  public OCC.Interface.Interface_ParamType ParamType() {
    OCC.Interface.Interface_ParamType ret = (OCC.Interface.Interface_ParamType)OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_ParamType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int Int() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Int(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetInt(int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetInt(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer, SetInteger, Boolean, SetBoolean, Logical, SetLogical, Enum, SetEnum and ParamType are
  /// not virtual, unlike Int, Real, String, EnumText and their setters, so a derived wrapper cannot
  /// override them.
  /// </summary>
  public int Integer() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Integer(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInteger(int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetInteger(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Boolean() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Boolean(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoolean(bool val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetBoolean(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StepData_Logical crosses the boundary as an int in both directions: it is cast from the native
  /// result here and cast to int in SetLogical.
  /// </summary>
  public StepData_Logical Logical() {
    StepData_Logical ret = (StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Logical(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLogical(StepData_Logical val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetLogical(swigCPtr, (int)val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double Real() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Real(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetReal(double val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetReal(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string String() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_String(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetString(string val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetString(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Enum() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_Enum(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string EnumText() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_EnumText(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two SetEnum overloads call separate native entry points. This one also passes text, while
  /// SetEnum(int) passes only the number; SetEnumText is a separate virtual member taking the same
  /// arguments.
  /// </summary>
  public void SetEnum(int val, string text) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnum__SWIG_0(swigCPtr, val, text);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEnum(int val) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnum__SWIG_1(swigCPtr, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetEnumText(int val, string text) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_SetEnumText(swigCPtr, val, text);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is static, so it reports the name for this class only. StepData_SelectReal declares its
  /// own version that hides this one.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native down-cast and builds a new wrapper that owns the
  /// result. The returned object is therefore never the same .NET instance as T, and it is typed
  /// StepData_SelectMember even when the native object is a subclass.
  /// </summary>
  public static StepData_SelectMember DownCast(OCC.Standard.Standard_Transient T) {
    StepData_SelectMember ret = new StepData_SelectMember(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new Standard_Type that owns it.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepData_SelectMember_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
