/*
 * Wraps a native typed value that has a name, a parameter type and an optional initial text value.
 * It also converts between the Interface_ParamType and MoniTool_ValueType enumerations. Enum
 * values cross to native code as plain integers and come back by casting. Every call checks for a
 * pending native exception before returning.
 */
namespace OCC.Interface {
using System;
using OCC.SWIG;

public class Interface_TypedValue : OCC.MoniTool.MoniTool_TypedValue {
  /// <summary>
  /// Passes the pointer and ownership flag on to MoniTool_TypedValue unchanged.
  /// </summary>
  public Interface_TypedValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance();}

  /// <summary>
  /// The shorter overloads use their own native entry points, so a missing type or initial value is
  /// filled in natively, not here.
  /// </summary>
  public Interface_TypedValue(string name, Interface_ParamType type, string init) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_0(name, (int)type, init), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_TypedValue(string name, Interface_ParamType type) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_1(name, (int)type), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_TypedValue(string name) : this(OCCwrapCSharpPINVOKE.new_Interface_TypedValue__SWIG_2(name), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_ParamType Type() {
    // The integer from native code is cast without a range check, so a value outside the defined
    // members still comes back as an Interface_ParamType.
    int ret = OCCwrapCSharpPINVOKE.Interface_TypedValue_Type(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Interface_ParamType)ret;
  }

  /// <summary>
  /// ParamTypeToValueType and ValueTypeToParamType do the mapping in native code. On the C# side
  /// they only cast the integers in and out.
  /// </summary>
  public static OCC.MoniTool.MoniTool_ValueType ParamTypeToValueType(Interface_ParamType typ) {
    int ret = OCCwrapCSharpPINVOKE.Interface_TypedValue_ParamTypeToValueType((int)typ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.MoniTool.MoniTool_ValueType)ret;
  }

  public static Interface_ParamType ValueTypeToParamType(OCC.MoniTool.MoniTool_ValueType typ) {
    int ret = OCCwrapCSharpPINVOKE.Interface_TypedValue_ValueTypeToParamType((int)typ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (Interface_ParamType)ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Interface_TypedValue_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Interface_TypedValue DownCast(OCC.Standard.Standard_Transient T) {
    // Always wraps the pointer returned by the native cast in a new owning object, so the result
    // is never null.
    Interface_TypedValue ret = new Interface_TypedValue(OCCwrapCSharpPINVOKE.Interface_TypedValue_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static, so it can be called before any instance exists.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Interface_TypedValue_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
