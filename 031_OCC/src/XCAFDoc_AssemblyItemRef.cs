/*
 * Exposes a native document attribute to C# that links a label to an assembly item, optionally
 * refined by a GUID or an integer subshape index. Every member turns its arguments into native
 * pointers with getCPtr and calls one entry point in SWIG.OCCwrapCSharpPINVOKE. It then checks
 * SWIGPendingException, so a native error is thrown as a C# exception before any value is
 * returned. Static members (Get, the Set overloads, GetID, DownCast, TypeOf) need no instance,
 * while instance members act on the swigCPtr inherited from TDF_Attribute.
 */
using System;

namespace OCC
{
namespace XCAFDoc
{

public class XCAFDoc_AssemblyItemRef : global::OCC.TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer and hands it to the base class; cMemoryOwn says whether this
  /// wrapper is responsible for releasing that native object.
  /// </summary>
  public XCAFDoc_AssemblyItemRef(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance(){checkTransientInheritance();}

  /// <summary>
  /// Returns the native type name as a managed string, with the usual pending-exception check after
  /// the call.
  /// </summary>
  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static attribute GUID comes back as a new Standard_GUID wrapper constructed with ownership
  /// set to true.
  /// </summary>
  public static Standard.Standard_GUID GetID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_GetID(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the attribute on theLabel through native code and wraps whatever pointer comes back
  /// with ownership true; no null test is made on this side before wrapping.
  /// </summary>
  public static XCAFDoc_AssemblyItemRef Get(global::OCC.TDF.TDF_Label theLabel) {
    XCAFDoc_AssemblyItemRef ret = new XCAFDoc_AssemblyItemRef(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_Get(global::OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First of three Set overloads; they differ only in the extra selector passed along (none here,
  /// a GUID next, a subshape index last), and each wraps the returned native attribute with
  /// ownership.
  /// </summary>
  public static XCAFDoc_AssemblyItemRef Set(global::OCC.TDF.TDF_Label theLabel, XCAFDoc_AssemblyItemId theItemId) {
    XCAFDoc_AssemblyItemRef ret = new XCAFDoc_AssemblyItemRef(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_Set__SWIG_0(global::OCC.TDF.TDF_Label.getCPtr(theLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument Set, but theGUID is also passed as a native pointer so the reference
  /// carries a GUID.
  /// </summary>
  public static XCAFDoc_AssemblyItemRef Set(global::OCC.TDF.TDF_Label theLabel, XCAFDoc_AssemblyItemId theItemId, Standard.Standard_GUID theGUID) {
    XCAFDoc_AssemblyItemRef ret = new XCAFDoc_AssemblyItemRef(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_Set__SWIG_1(global::OCC.TDF.TDF_Label.getCPtr(theLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), Standard.Standard_GUID.getCPtr(theGUID)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument Set, but theShapeIndex is passed as a plain int so the reference
  /// carries a subshape index.
  /// </summary>
  public static XCAFDoc_AssemblyItemRef Set(global::OCC.TDF.TDF_Label theLabel, XCAFDoc_AssemblyItemId theItemId, int theShapeIndex) {
    XCAFDoc_AssemblyItemRef ret = new XCAFDoc_AssemblyItemRef(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_Set__SWIG_2(global::OCC.TDF.TDF_Label.getCPtr(theLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), theShapeIndex), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and owns it; the pending check runs after the chained
  /// constructor, so a native failure throws only after the wrapper has been built.
  /// </summary>
  public XCAFDoc_AssemblyItemRef() : this(SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_AssemblyItemRef(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each query below only forwards swigCPtr and returns the native bool unchanged.
  /// </summary>
  public bool IsOrphan() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_IsOrphan(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasExtraRef, IsGUID and IsSubshapeIndex report on the optional refinement that the three Set
  /// overloads and SetGUID/SetSubshapeIndex can store.
  /// </summary>
  public bool HasExtraRef() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_HasExtraRef(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGUID() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_IsGUID(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSubshapeIndex() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_IsSubshapeIndex(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored GUID as a new owning wrapper; whether a GUID is actually stored is reported
  /// by IsGUID.
  /// </summary>
  public Standard.Standard_GUID GetGUID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_GetGUID(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index comes back as a plain int; IsSubshapeIndex reports whether one is stored.
  /// </summary>
  public int GetSubshapeIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_GetSubshapeIndex(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, the item wrapper is built with ownership false and is given this
  /// wrapper as well, so it does not take responsibility for releasing the native item.
  /// </summary>
  public XCAFDoc_AssemblyItemId GetItem() {
    XCAFDoc_AssemblyItemId ret = new XCAFDoc_AssemblyItemId(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_GetItem(swigCPtr), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three SetItem overloads replace the referenced item, from an item id, from a list of ASCII
  /// strings, or from one ASCII string, each passed as a native pointer.
  /// </summary>
  public void SetItem(XCAFDoc_AssemblyItemId theItemId) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_SetItem__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(TColStd.TColStd_ListOfAsciiString thePath) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_SetItem__SWIG_1(swigCPtr, TColStd.TColStd_ListOfAsciiString.getCPtr(thePath));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItem(global::OCC.TCollection.TCollection_AsciiString theString) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_SetItem__SWIG_2(swigCPtr, global::OCC.TCollection.TCollection_AsciiString.getCPtr(theString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetGUID, SetSubshapeIndex and ClearExtraRef change the optional refinement that the Is...
  /// queries report on.
  /// </summary>
  public void SetGUID(Standard.Standard_GUID theAttrGUID) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_SetGUID(swigCPtr, Standard.Standard_GUID.getCPtr(theAttrGUID));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSubshapeIndex(int theShapeIndex) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_SetSubshapeIndex(swigCPtr, theShapeIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearExtraRef() {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_ClearExtraRef(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the attribute as JSON to a native stream, which is only reachable here through the
  /// opaque SWIGTYPE_p_Standard_OStream wrapper; theDepth is passed through unchanged.
  /// </summary>
  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a depth argument, which calls a separate native entry point.
  /// </summary>
  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts a generic transient to this type on the native side and wraps the resulting pointer with
  /// ownership, without a null test here.
  /// </summary>
  public static XCAFDoc_AssemblyItemRef DownCast(Standard.Standard_Transient T) {
    XCAFDoc_AssemblyItemRef ret = new XCAFDoc_AssemblyItemRef(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime type descriptor as an owning Standard_Type wrapper.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_AssemblyItemRef_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace XCAFDoc

} // namespace OCC
