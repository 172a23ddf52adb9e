/*
 * Wraps native parameters that carry a family, a typed value and an optional wildcard parameter.
 * Instance methods act on one wrapped parameter through its pointer. The static methods take only
 * a name and pass it to native code, so they look up, read, set, update and list parameters
 * without needing any wrapper. Values are read as text, integer or double with CVal, IVal or RVal,
 * and changed with the matching setters. Every native call is followed by a check that rethrows
 * any exception recorded by the native code.
 */
namespace OCC.Interface {
using System;
using OCC.SWIG;

public class Interface_Static : Interface_TypedValue {
  /// <summary>
  /// Forwards the pointer and ownership flag to Interface_TypedValue unchanged.
  /// </summary>
  public Interface_Static(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance();}

  /// <summary>
  /// The enum is passed as its integer value. The shorter overloads below call separate native
  /// entry points instead of supplying defaults here, so any default type or initial value is
  /// chosen natively.
  /// </summary>
  public Interface_Static(string family, string name, Interface_ParamType type, string init) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_0(family, name, (int)type, init), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Static(string family, string name, Interface_ParamType type) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_1(family, name, (int)type), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Static(string family, string name) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_2(family, name), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other is converted through Standard_Transient.getCPtr and travels to native code as a
  /// transient pointer, alongside the new family and name.
  /// </summary>
  public Interface_Static(string family, string name, Interface_Static other) : this(OCCwrapCSharpPINVOKE.new_Interface_Static__SWIG_3(family, name, OCC.Standard.Standard_Transient.getCPtr(other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PrintStatic(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    // Only the raw pointer of the wrapped stream is passed, so that stream must stay valid until
    // the call returns.
    OCCwrapCSharpPINVOKE.Interface_Static_PrintStatic(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string Family() {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_Family(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWild(Interface_Static wildcard) {
    // The wildcard is passed as a transient pointer and can be read back with Wild.
    OCCwrapCSharpPINVOKE.Interface_Static_SetWild(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(wildcard));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_Static Wild() {
    // Each call builds a new owning wrapper, so reference equality between the results of two
    // calls is always false, even when both point to the same native parameter.
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_Wild(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUptodate() {
    // SetUptodate and UpdatedStatus act on this instance. The static Update and IsUpdated below
    // reach a parameter by name instead.
    OCCwrapCSharpPINVOKE.Interface_Static_SetUptodate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UpdatedStatus() {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_UpdatedStatus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Interface_Static Static(string name) {
    // Always returns a non-null owning wrapper, whatever the native lookup yields. IsPresent gives
    // a plain true or false test for a name.
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_Static(name), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsPresent(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsPresent(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string CDef(string name, string part) {
    // CDef and IDef pass both strings to native code and return its text or integer result. No
    // check on name or part happens here.
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_CDef(name, part);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int IDef(string name, string part) {
    int ret = OCCwrapCSharpPINVOKE.Interface_Static_IDef(name, part);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsSet(string name, bool proper) {
    // The one-argument overload calls its own native entry point rather than passing a value for
    // proper, so the behaviour without proper is decided natively.
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsSet__SWIG_0(name, proper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsSet(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsSet__SWIG_1(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string CVal(string name) {
    // CVal, IVal and RVal each return the native value for the name as text, integer or double,
    // with nothing converted on the C# side.
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_CVal(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int IVal(string name) {
    int ret = OCCwrapCSharpPINVOKE.Interface_Static_IVal(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double RVal(string name) {
    double ret = OCCwrapCSharpPINVOKE.Interface_Static_RVal(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SetCVal(string name, string val) {
    // Each setter returns the native boolean result unchanged. The wrapper adds no check of name
    // or value.
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetCVal(name, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SetIVal(string name, int val) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetIVal(name, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SetRVal(string name, double val) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_SetRVal(name, val);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Update(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_Update(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsUpdated(string name) {
    bool ret = OCCwrapCSharpPINVOKE.Interface_Static_IsUpdated(name);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TColStd.TColStd_HSequenceOfHAsciiString Items(int mode, string criter) {
    // The Items overloads call three separate native entry points, so omitted arguments are
    // decided natively. mode and criter are passed through unchecked, and each call returns a new
    // owning sequence wrapper.
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_0(mode, criter), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TColStd.TColStd_HSequenceOfHAsciiString Items(int mode) {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_1(mode), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TColStd.TColStd_HSequenceOfHAsciiString Items() {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.Interface_Static_Items__SWIG_2(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Standards() {
    // Takes no arguments and returns nothing, so any effect is on native state only.
    OCCwrapCSharpPINVOKE.Interface_Static_Standards();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void FillMap(ref OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString theMap) {
    // Only the native pointer of theMap is passed, so the native call works on the map object that
    // theMap already wraps.
    OCCwrapCSharpPINVOKE.Interface_Static_FillMap(OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString.getCPtr(theMap));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Interface_Static_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Interface_Static DownCast(OCC.Standard.Standard_Transient T) {
    // Like Static, this always yields a non-null owning wrapper, whatever pointer the native cast
    // returns.
    Interface_Static ret = new Interface_Static(OCCwrapCSharpPINVOKE.Interface_Static_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static, so it can be called before any parameter exists.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Interface_Static_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
