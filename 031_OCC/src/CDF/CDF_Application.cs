/*
 * Exposes a native document application to .NET by forwarding each call through the
 * OCCwrapCSharpPINVOKE layer. The instance's swigCPtr and each argument's native pointer go in,
 * and a raw result comes back. Every native call is followed by a SWIGPendingException.Pending
 * check, so an error recorded during the native call is thrown here as a .NET exception, but only
 * after the call has returned. Native pointers returned by methods are wrapped in new C# instances
 * with the ownership flag set to true. The two field properties at the end wrap with the flag set
 * to false, and integer results are cast to enum types without any range check.
 */
namespace OCC.CDF {
  using System;
  
  /// <summary>
  /// Derives from CDM_Application, so swigCPtr and the getCPtr accessors come from the base chain.
  /// This class adds no C# state of its own and keeps all its data on the native object.
  /// </summary>
  public class CDF_Application : OCC.CDM.CDM_Application {
    /// <summary>
    /// Wraps an existing native application pointer without calling native code, so no
    /// pending-exception check is needed. The factory methods below call it with cMemoryOwn set to
    /// true.
    /// </summary>
    public CDF_Application(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    
    /// <summary>
    /// Overrides the base hook with an empty body, so disposing this wrapper runs no extra release
    /// step at this level.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Static factory that passes the GUID's native pointer to the native loader. It wraps the
    /// returned pointer as an owning CDF_Application before the pending-exception check runs.
    /// </summary>
    static public CDF_Application Load(OCC.Standard.Standard_GUID aGUID) {
      CDF_Application ret = new CDF_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Load(OCC.Standard.Standard_GUID.getCPtr(aGUID)), true);
      // This check must come directly after the native call. The native side records its error
      // instead of throwing across the P/Invoke boundary, and this line rethrows it. Without the
      // check, a failed call would return its result with no sign of failure.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual, so a C# subclass can replace it; this implementation forwards theFormat and theDoc
    /// with no checks of its own. The document goes through Standard_Transient.getCPtr, the base
    /// type's accessor, which accepts any CDM_Document subclass.
    /// </summary>
    public virtual void NewDocument(OCC.TCollection.TCollection_ExtendedString theFormat, OCC.CDM.CDM_Document theDoc) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_NewDocument(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFormat), OCC.Standard.Standard_Transient.getCPtr(theDoc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Also virtual, and it forwards only the document pointer, so any initialisation work happens
    /// on the native side.
    /// </summary>
    public virtual void InitDocument(OCC.CDM.CDM_Document theDoc) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_InitDocument(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Open(OCC.CDM.CDM_Document aDocument) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Open(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native int is cast straight to CDM_CanCloseStatus. A C# enum cast does not validate, so
    /// an unexpected code arrives as an unnamed enum value rather than as an error.
    /// </summary>
    public OCC.CDM.CDM_CanCloseStatus CanClose(OCC.CDM.CDM_Document aDocument) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanClose(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.CDM.CDM_CanCloseStatus)ret;
    }

    public void Close(OCC.CDM.CDM_Document aDocument) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Close(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fullest folder-and-name overload, forwarding UseStorageConfiguration, theFilter and
    /// theRange. Each shorter overload below calls its own native entry point instead of delegating
    /// here, so any change to argument handling must be repeated in each one. The returned document
    /// is wrapped with ownership true.
    /// </summary>
    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, bool UseStorageConfiguration, OCC.PCDM.PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theRange) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), UseStorageConfiguration, OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theRange)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as above without the progress range, through a separate native entry point.
    /// </summary>
    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, bool UseStorageConfiguration, OCC.PCDM.PCDM_ReaderFilter theFilter) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), UseStorageConfiguration, OCC.Standard.Standard_Transient.getCPtr(theFilter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops the filter as well, so only the configuration flag travels with the folder and name.
    /// </summary>
    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, bool UseStorageConfiguration) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_2(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), UseStorageConfiguration), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Folder and name only. This wrapper does not choose what the native side does about the
    /// omitted arguments.
    /// </summary>
    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_3(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Version-aware family: aVersion is inserted after aName. The same trailing drop-off of range,
    /// filter and flag follows, down to the three-string form.
    /// </summary>
    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion, bool UseStorageConfiguration, OCC.PCDM.PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theRange) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_4(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion), UseStorageConfiguration, OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theRange)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion, bool UseStorageConfiguration, OCC.PCDM.PCDM_ReaderFilter theFilter) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_5(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion), UseStorageConfiguration, OCC.Standard.Standard_Transient.getCPtr(theFilter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion, bool UseStorageConfiguration) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_6(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion), UseStorageConfiguration), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.CDM.CDM_Document Retrieve(OCC.TCollection.TCollection_ExtendedString aFolder, OCC.TCollection.TCollection_ExtendedString aName, OCC.TCollection.TCollection_ExtendedString aVersion) {
      OCC.CDM.CDM_Document ret = new OCC.CDM.CDM_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_7(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(aName), OCC.TCollection.TCollection_ExtendedString.getCPtr(aVersion)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reports a PCDM_ReaderStatus for a folder and name without returning a document, and forwards
    /// theAppendMode as given. As with CanClose, the int result is cast without validation.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus CanRetrieve(OCC.TCollection.TCollection_ExtendedString theFolder, OCC.TCollection.TCollection_ExtendedString theName, bool theAppendMode) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), theAppendMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Version-aware variant that uses its own native entry point rather than the overload above.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus CanRetrieve(OCC.TCollection.TCollection_ExtendedString theFolder, OCC.TCollection.TCollection_ExtendedString theName, OCC.TCollection.TCollection_ExtendedString theVersion, bool theAppendMode) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFolder), OCC.TCollection.TCollection_ExtendedString.getCPtr(theName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theVersion), theAppendMode);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Takes nothing but this object, so the status it returns is state held by the native
    /// application, not a value computed from arguments.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus GetRetrieveStatus() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_GetRetrieveStatus(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Reads into an existing theDocument from a stream given as an opaque
    /// SWIGTYPE_p_Standard_IStream pointer. Nothing is returned, so outcomes show only through the
    /// document's native state, GetRetrieveStatus and the pending-exception check.
    /// </summary>
    public void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.CDM.CDM_Document theDocument, OCC.PCDM.PCDM_ReaderFilter theFilter, OCC.Message.Message_ProgressRange theRange) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Read__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theFilter), OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same read without the progress range, through a separate native entry point.
    /// </summary>
    public void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.CDM.CDM_Document theDocument, OCC.PCDM.PCDM_ReaderFilter theFilter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Read__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theFilter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream and document only, with no filter or range passed.
    /// </summary>
    public void Read(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.CDM.CDM_Document theDocument) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Read__SWIG_2(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.Standard.Standard_Transient.getCPtr(theDocument));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Virtual; the native side looks up a reader for the format name, and the result is wrapped as
    /// an owning PCDM_Reader.
    /// </summary>
    public virtual OCC.PCDM.PCDM_Reader ReaderFromFormat(OCC.TCollection.TCollection_ExtendedString aFormat) {
      OCC.PCDM.PCDM_Reader ret = new OCC.PCDM.PCDM_Reader(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_ReaderFromFormat(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFormat)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Counterpart of ReaderFromFormat for writing, returning an owning PCDM_StorageDriver wrapper.
    /// </summary>
    public virtual OCC.PCDM.PCDM_StorageDriver WriterFromFormat(OCC.TCollection.TCollection_ExtendedString aFormat) {
      OCC.PCDM.PCDM_StorageDriver ret = new OCC.PCDM.PCDM_StorageDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_WriterFromFormat(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFormat)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theFormat is passed by ref, but only its native pointer crosses the boundary and the C#
    /// reference is never reassigned, so the caller keeps the same object. Any format the native
    /// side writes reaches the caller only through the native string behind that object. The bool
    /// result is returned unchanged.
    /// </summary>
    public bool Format(OCC.TCollection.TCollection_ExtendedString aFileName, ref OCC.TCollection.TCollection_ExtendedString theFormat) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Format(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(aFileName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theFormat));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call wraps the native pointer in a new owning CDF_MetaDataDriver, so two calls yield
    /// two distinct C# objects.
    /// </summary>
    public CDF_MetaDataDriver MetaDataDriver() {
      CDF_MetaDataDriver ret = new CDF_MetaDataDriver(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_MetaDataDriver(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no instance is needed; the type name string comes from the native side.
    /// </summary>
    static public string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes T's native pointer to the native downcast and wraps the result as an owning
    /// CDF_Application.
    /// </summary>
    static public CDF_Application DownCast(OCC.Standard.Standard_Transient T) {
      CDF_Application ret = new CDF_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    static public OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maps a native field to a property: the setter stores value's native pointer into this
    /// object's field, and the getter reads it back.
    /// </summary>
    public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t myMetaDataDriver {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_myMetaDataDriver_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_myMetaDataDriver_get(swigCPtr);
        // A zero pointer becomes null. Otherwise the handle is wrapped with ownership false,
        // unlike the method results above, because it refers to a field inside this application.
        OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_MetaDataDriver_t(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same set and get pattern as myMetaDataDriver, applied to the directory handle field.
    /// </summary>
    public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_Directory_t myDirectory {
      set {
        OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_myDirectory_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_Directory_t.getCPtr(value));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.CDF_Application_myDirectory_get(swigCPtr);
        // Applies the same rule of null on zero and a non-owning wrapper otherwise.
        OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_Directory_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_CDF_Directory_t(cPtr, false);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}
