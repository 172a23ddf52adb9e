/*
 * Wraps a native variable attribute, deriving from TDF_Attribute and reusing its pointer in every
 * call. Each method passes that pointer to one native function, then rethrows any pending native
 * exception before returning. Methods that return objects wrap the returned pointer in a new
 * wrapper that owns it, so each call yields a separate C# object to dispose. Name and Unit come in
 * pairs, where the overload with an argument sets the value and the one without reads it.
 * Instances come from the default constructor, from the static Set with a label, or from DownCast
 * on a general transient.
 */
namespace OCC.TDataStd {
using System;

public class TDataStd_Variable : OCC.TDF.TDF_Attribute {
  public TDataStd_Variable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// An empty override, so disposal adds no step beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Returns an owning wrapper around the pointer that native code gives for this label, not the
  /// label itself.
  /// </summary>
  public static TDataStd_Variable Set(OCC.TDF.TDF_Label label) {
    TDataStd_Variable ret = new TDataStd_Variable(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_0(OCC.TDF.TDF_Label.getCPtr(label)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Variable() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Variable(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Name(OCC.TCollection.TCollection_ExtendedString arg0) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(arg0));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning string wrapper, so repeated reads give distinct objects.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Name() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(double value) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_1(swigCPtr, value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its integer value, so the numbers assigned to TDataStd_RealEnum members
  /// are what native code receives, and renumbering them changes which dimension is stored.
  /// </summary>
  public void Set(double value, TDataStd_RealEnum dimension) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_2(swigCPtr, value, (int)dimension);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValued() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsValued(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Get() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a fresh wrapper that owns its pointer; disposing it is the caller's job and does
  /// not dispose this variable.
  /// </summary>
  public TDataStd_Real Real() {
    TDataStd_Real ret = new TDataStd_Real(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Real(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAssigned() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsAssigned(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Expression, this wraps the returned pointer with ownership, so two calls give two C#
  /// objects even if native code returns the same pointer.
  /// </summary>
  public TDataStd_Expression Assign() {
    TDataStd_Expression ret = new TDataStd_Expression(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Assign(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Desassign() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Desassign(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDataStd_Expression Expression() {
    TDataStd_Expression ret = new TDataStd_Expression(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Expression(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCaptured() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsCaptured(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsConstant() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_IsConstant(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unit(OCC.TCollection.TCollection_AsciiString unit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(unit));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_AsciiString Unit() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight through; IsConstant reads it back from the native side.
  /// </summary>
  public void Constant(bool status) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_Constant(swigCPtr, status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload with theDepth passes the depth to a separate native function, while the one
  /// without calls a variant that takes no depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base static, so a call made through the TDF_Attribute type still
  /// gets the base result; static calls are chosen by the type named in the code.
  /// </summary>
  new public static OCC.Standard.Standard_GUID GetId() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_GetId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A wrapper is always built from whatever pointer native code returns, so the result is never
  /// null and a failed cast has to be detected from the wrapped pointer, not from a null check.
  /// </summary>
  public static TDataStd_Variable DownCast(OCC.Standard.Standard_Transient T) {
    TDataStd_Variable ret = new TDataStd_Variable(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf the same way GetId does, so the type named at the call site picks the
  /// result.
  /// </summary>
  new public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_Variable_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
