/*
 * Exposes a native document reader to managed code. Every method passes the wrapped native
 * pointer, plus the native pointers of its arguments, to one P/Invoke entry point. It then
 * rethrows any exception the native side left pending, so a native failure only surfaces as a
 * managed exception after the call has returned. Read comes in a file-name form and a stream form,
 * with shorter overloads that drop the trailing filter and progress arguments. Read returns
 * nothing, so apart from a thrown exception the only outcome this class reports is through
 * GetStatus.
 */
namespace OCC.PCDM {

public class PCDM_Reader : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native object; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing it.
  /// </summary>
  public PCDM_Reader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    // force compile error if Standard_Transient is not a subclass
    checkTransientInheritance();
  }

  /// <summary>
  /// Each overload reaches its own numbered native entry point. Leaving out theFilter or
  /// theProgress therefore selects a different native call rather than passing null for the omitted
  /// arguments.
  /// </summary>
  public virtual void Read(OCC.TCollection.TCollection_ExtendedString aFileName, OCC.CDM.CDM_Document aNewDocument, OCC.CDM.CDM_Application anApplication, PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theProgress) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.Standard.Standard_Transient.getCPtr(aNewDocument), OCC.Standard.Standard_Transient.getCPtr(anApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    // This check runs only after the native call has finished, so a pending native exception is
    // raised here rather than inside native code.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Read(OCC.TCollection.TCollection_ExtendedString aFileName, OCC.CDM.CDM_Document aNewDocument, OCC.CDM.CDM_Application anApplication, PCDM_ReaderFilter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.Standard.Standard_Transient.getCPtr(aNewDocument), OCC.Standard.Standard_Transient.getCPtr(anApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Read(OCC.TCollection.TCollection_ExtendedString aFileName, OCC.CDM.CDM_Document aNewDocument, OCC.CDM.CDM_Application anApplication) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.Standard.Standard_Transient.getCPtr(aNewDocument), OCC.Standard.Standard_Transient.getCPtr(anApplication));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In the stream form, theIStream and theStorageData are opaque pointer wrappers. They are passed
  /// through as raw pointers with no managed-side checks.
  /// </summary>
  public virtual void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t theStorageData, OCC.CDM.CDM_Document theDoc, OCC.CDM.CDM_Application theApplication, PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theProgress) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_Read__SWIG_3(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t.getCPtr(theStorageData), OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t theStorageData, OCC.CDM.CDM_Document theDoc, OCC.CDM.CDM_Application theApplication, PCDM_ReaderFilter theFilter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_Read__SWIG_4(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Storage_Data_t.getCPtr(theStorageData), OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.Standard.Standard_Transient.getCPtr(theApplication), OCC.Standard.Standard_Transient.getCPtr(theFilter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PCDM_ReaderStatus GetStatus() {
    // The native result is cast straight to PCDM_ReaderStatus with no range check. A number with
    // no named member still yields an enum value rather than an error.
    PCDM_ReaderStatus ret = (PCDM_ReaderStatus)OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_GetStatus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static method of the same name. Which type name is
  /// returned depends on the class named at the call site, not on any runtime object.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new PCDM_Reader DownCast(OCC.Standard.Standard_Transient T) {
    // The result is wrapped with ownership set, and a fresh wrapper is built on every call, even
    // for the same T.
    PCDM_Reader ret = new OCC.PCDM.PCDM_Reader(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    // The descriptor wrapper also takes ownership of the native pointer it receives.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PCDM_Reader_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
