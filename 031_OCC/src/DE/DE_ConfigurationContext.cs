/*
 * Wraps a native configuration context object and exposes its loading calls and typed parameter
 * lookups to C#. Each public method passes its arguments as native handles to one entry point in
 * OCCwrapCSharpPINVOKE. It then checks SWIGPendingException.Pending and rethrows anything the
 * native side raised, before returning the value. Most lookups come in pairs: the overload with an
 * explicit scope string calls the __SWIG_0 entry, and the shorter one omits the scope and calls
 * __SWIG_1. The loading calls and the lookups all act on the single native object behind swigCPtr,
 * so every lookup reads from the same object the loaders filled.
 */
using System;

namespace OCC.DE {
/// <summary>
/// Gets its handle, ownership flag and disposal from Standard_Transient and declares no fields of
/// its own.
/// </summary>
public class DE_ConfigurationContext : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer and hands cMemoryOwn to the base, which tracks whether this
  /// wrapper is responsible for the native object.
  /// </summary>
  public DE_ConfigurationContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Does nothing for this type, so disposal is left entirely to the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Marked new because it hides the base's static of the same name. Calling it through
  /// Standard_Transient returns the base's name instead, since static methods are chosen by the
  /// type named in the call, not by the runtime object.
  /// </summary>
  new public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_get_type_name();
    // A failure raised during the native call is held as a pending exception. Retrieve hands it
    // over so it is thrown here and ret is never returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native context and takes ownership (true). The pending-exception check only
  /// runs after the chained constructor has already wrapped whatever pointer came back.
  /// </summary>
  public DE_ConfigurationContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DE_ConfigurationContext(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native call's bool unchanged. A false result is not turned into an exception, so
  /// callers must test it themselves; only a pending native exception throws.
  /// </summary>
  public bool Load(OCC.TCollection.TCollection_AsciiString theConfiguration) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_Load(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theConfiguration));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Load, but theFile is forwarded to its own native entry. Failure shows only in
  /// the returned bool unless the native side raised an exception.
  /// </summary>
  public bool LoadFile(OCC.TCollection.TCollection_AsciiString theFile) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_LoadFile(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Load, with theResource going to its own native entry. The returned bool again
  /// carries success or failure.
  /// </summary>
  public bool LoadStr(OCC.TCollection.TCollection_AsciiString theResource) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_LoadStr(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theResource));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theScope to the __SWIG_0 entry. The one-argument overload below calls a separate entry
  /// and sends no scope at all.
  /// </summary>
  public bool IsParamSet(OCC.TCollection.TCollection_AsciiString theParam, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_IsParamSet__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the scope-less entry, so only theParam reaches native code.
  /// </summary>
  public bool IsParamSet(OCC.TCollection.TCollection_AsciiString theParam) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_IsParamSet__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed by ref straight through to the native entry, so anything that entry writes
  /// lands directly in the caller's variable. The returned bool is the native result and is not
  /// checked here.
  /// </summary>
  public bool GetReal(OCC.TCollection.TCollection_AsciiString theParam, ref double theValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetReal__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scope-less twin of the GetReal above; theValue is still forwarded by ref.
  /// </summary>
  public bool GetReal(OCC.TCollection.TCollection_AsciiString theParam, ref double theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetReal__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like GetReal: the int goes by ref to native code and the bool comes back unchecked.
  /// </summary>
  public bool GetInteger(OCC.TCollection.TCollection_AsciiString theParam, ref int theValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetInteger__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetInteger(OCC.TCollection.TCollection_AsciiString theParam, ref int theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetInteger__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like GetReal: the bool theValue goes by ref to native code, separate from the bool
  /// result.
  /// </summary>
  public bool GetBoolean(OCC.TCollection.TCollection_AsciiString theParam, ref bool theValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetBoolean__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetBoolean(OCC.TCollection.TCollection_AsciiString theParam, ref bool theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetBoolean__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), ref theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the numeric getters, only the native handle of theValue is passed, and this method
  /// never reassigns the ref parameter. A result can reach the caller only through the string
  /// object already passed in, so pass an existing string rather than relying on the ref to supply
  /// one.
  /// </summary>
  public bool GetString(OCC.TCollection.TCollection_AsciiString theParam, ref OCC.TCollection.TCollection_AsciiString theValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetString__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TCollection.TCollection_AsciiString.getCPtr(theValue), OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same handle-only passing as the scoped GetString: the caller's string object is the only way a
  /// value comes back.
  /// </summary>
  public bool GetString(OCC.TCollection.TCollection_AsciiString theParam, ref OCC.TCollection.TCollection_AsciiString theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetString__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle of the caller's list and never reassigns theValue. Any strings the
  /// native side provides can appear only in the list object that was passed in.
  /// </summary>
  public bool GetStringSeq(OCC.TCollection.TCollection_AsciiString theParam, ref OCC.TColStd.TColStd_ListOfAsciiString theValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetStringSeq__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theValue), OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scope-less twin; the same rule applies, so an existing list object must be supplied.
  /// </summary>
  public bool GetStringSeq(OCC.TCollection.TCollection_AsciiString theParam, ref OCC.TColStd.TColStd_ListOfAsciiString theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetStringSeq__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TColStd.TColStd_ListOfAsciiString.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a plain double rather than a success flag, forwarding theDefValue with the name and
  /// scope. When the stored value can equal theDefValue, the result alone cannot tell the two
  /// apart; IsParamSet answers that separately.
  /// </summary>
  public double RealVal(OCC.TCollection.TCollection_AsciiString theParam, double theDefValue, OCC.TCollection.TCollection_AsciiString theScope) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_RealVal__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scope-less twin of RealVal; theDefValue is still forwarded.
  /// </summary>
  public double RealVal(OCC.TCollection.TCollection_AsciiString theParam, double theDefValue) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_RealVal__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer form of RealVal with the same default-forwarding rule.
  /// </summary>
  public int IntegerVal(OCC.TCollection.TCollection_AsciiString theParam, int theDefValue, OCC.TCollection.TCollection_AsciiString theScope) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_IntegerVal__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IntegerVal(OCC.TCollection.TCollection_AsciiString theParam, int theDefValue) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_IntegerVal__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean form of RealVal. A result equal to theDefValue cannot by itself show whether the
  /// parameter exists.
  /// </summary>
  public bool BooleanVal(OCC.TCollection.TCollection_AsciiString theParam, bool theDefValue, OCC.TCollection.TCollection_AsciiString theScope) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_BooleanVal__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue, OCC.TCollection.TCollection_AsciiString.getCPtr(theScope));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool BooleanVal(OCC.TCollection.TCollection_AsciiString theParam, bool theDefValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_BooleanVal__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), theDefValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native string with ownership true. The new wrapper, not this context, is
  /// responsible for that native string, and each call yields a separate wrapper.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString StringVal(OCC.TCollection.TCollection_AsciiString theParam, OCC.TCollection.TCollection_AsciiString theDefValue, OCC.TCollection.TCollection_AsciiString theScope) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_StringVal__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TCollection.TCollection_AsciiString.getCPtr(theDefValue), OCC.TCollection.TCollection_AsciiString.getCPtr(theScope)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scope-less twin; it also returns a new owning string wrapper.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString StringVal(OCC.TCollection.TCollection_AsciiString theParam, OCC.TCollection.TCollection_AsciiString theDefValue) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_StringVal__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theParam), OCC.TCollection.TCollection_AsciiString.getCPtr(theDefValue)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with ownership false and this context as parent. The native map stays the context's
  /// own, and disposing the returned wrapper is not its release; the wrapper views the context's
  /// map instead of owning a copy.
  /// </summary>
  public OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString GetInternalMap() {
    OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString ret = new OCC.NCollection.NCollection_DataMapOfAsciiStringAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_GetInternalMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper, so the managed result is never null, whatever pointer the
  /// native cast yields. When T may be of another type, check the wrapped handle instead of testing
  /// the result for null.
  /// </summary>
  public static DE_ConfigurationContext DownCast(OCC.Standard.Standard_Transient T) {
    DE_ConfigurationContext ret = new DE_ConfigurationContext(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native type descriptor in a new Standard_Type object marked as owning
  /// (true).
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DE_ConfigurationContext_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
