/*
 * Wraps a native CDM_MetaData object for C# through SWIG P/Invoke calls. Every member passes
 * swigCPtr and any argument pointers to a matching OCCwrapCSharpPINVOKE entry point. It then
 * checks SWIGPendingException.Pending and rethrows a native error before returning. The static
 * LookUp overloads get instances through a CDM_MetaDataLookUpTable. The instance methods read the
 * stored strings, the attached document and the read-only flag, or change that flag and the
 * document link. Each returned object is a fresh wrapper; all but the Print result are built as
 * owning wrappers.
 */
namespace OCC {
namespace CDM {

/// <summary>
/// The native pointer and ownership flag live in the Standard_Transient base; this class adds no
/// fields of its own and reaches the pointer through the inherited swigCPtr.
/// </summary>
public class CDM_MetaData : OCC.Standard.Standard_Transient {
  /// <summary>
  /// cMemoryOwn is handed to the base unchanged; every wrapper built in this class passes true,
  /// except the stream returned by Print.
  /// </summary>
  public CDM_MetaData(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so whenever it is invoked this class adds no
  /// cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Hides the base member with new and only delegates to checkTransientInheritance; being private,
  /// it can be reached only from inside this class.
  /// </summary>
  private new void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// The owning wrapper is built before SWIGPendingException is checked. On a native error the new
  /// wrapper is abandoned to the finalizer and the exception propagates to the caller.
  /// </summary>
  public static CDM_MetaData LookUp(CDM_MetaDataLookUpTable theLookUpTable, OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aPath, OCC.TCollection.TCollection_ExtendedString aFileName, bool ReadOnly) {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_LookUp__SWIG_0(CDM_MetaDataLookUpTable.getCPtr(theLookUpTable), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aPath), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), ReadOnly), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other LookUp, with aVersion placed between aPath and aFileName. The two overloads
  /// map to different native entry points (_SWIG_0 and _SWIG_1), so the argument order must match
  /// exactly.
  /// </summary>
  public static CDM_MetaData LookUp(CDM_MetaDataLookUpTable theLookUpTable, OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aPath, OCC.TCollection.TCollection_ExtendedString aVersion, OCC.TCollection.TCollection_ExtendedString aFileName, bool ReadOnly) {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_LookUp__SWIG_1(CDM_MetaDataLookUpTable.getCPtr(theLookUpTable), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aPath), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion), OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), ReadOnly), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRetrieved() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_IsRetrieved(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is not checked for zero, so the C# result is never null, whatever pointer
  /// native code returns.
  /// </summary>
  public CDM_Document Document() {
    CDM_Document ret = new CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Document(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each string accessor builds a new owning TCollection_ExtendedString wrapper on every call, so
  /// repeated calls give separate C# objects rather than a cached one.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Folder() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Folder(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString Name() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper calls the native accessor directly, without consulting HasVersion first.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Version() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Version(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasVersion() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_HasVersion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString FileName() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_FileName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned stream wrapper is built with ownership false, so disposing it never deletes the
  /// native stream; the lifetime of anOStream stays with the caller.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
    OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new OCC.SWIG.SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString Path() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Path(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native side is changed; CDM_Document wrappers obtained earlier from Document() are
  /// neither updated nor disposed by this call.
  /// </summary>
  public void UnsetDocument() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_UnsetDocument(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsReadOnly() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_IsReadOnly(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsReadOnly() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_SetIsReadOnly(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetIsReadOnly() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_UnsetIsReadOnly(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is passed through unchanged. The overload without it uses a separate native entry
  /// point, so no depth value is chosen on the C# side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base static members, so get_type_name, DownCast and TypeOf called on
  /// CDM_MetaData use this class's native entry points rather than those of Standard_Transient.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T goes through Standard_Transient.getCPtr, and the result is wrapped with ownership and no
  /// zero check, so the C# result is never null, whatever pointer native code returns.
  /// </summary>
  public new static CDM_MetaData DownCast(OCC.Standard.Standard_Transient T) {
    CDM_MetaData ret = new CDM_MetaData(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on each call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
}
