/*
 * Exposes a native document application to C# through thin wrappers, one per native entry point.
 * Each method passes the native pointer `swigCPtr` and the native pointers of its arguments to
 * `OCCwrapCSharpPINVOKE`, then checks `SWIGPendingException` and rethrows any error the native
 * side recorded. Integer results come back cast to `PCDM_ReaderStatus` or `PCDM_StoreStatus`.
 * Documents are created, opened, saved and closed by passing an existing document wrapper in, not
 * by receiving a new one back. Formats are registered with reader and writer drivers through
 * `DefineFormat`.
 */
using OCC.SWIG;
using OCC.Standard;
using OCC.TCollection;
using OCC.TColStd;
using OCC.NCollection;
using OCC.Message;
using System;

namespace OCC.TDocStd {
  public class TDocStd_Application : OCC.CDF.CDF_Application {
    /// <summary>
    /// Hands the raw native pointer and the ownership flag to the base wrapper; the parameterless
    /// constructor, `DownCast` and `TypeOf` (for its own result) all pass `true`, so the new
    /// wrapper is marked as owning what it points to.
    /// </summary>
    public TDocStd_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so this class adds no cleanup of its own beyond
    /// what the base wrapper does.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// The native object is created and wrapped by the chained constructor before the
    /// pending-exception check runs, so a native failure surfaces as an exception only after the
    /// wrapper already exists.
    /// </summary>
    public TDocStd_Application() : this(OCCwrapCSharpPINVOKE.new_TDocStd_Application(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDriverLoaded() {
      bool ret = OCCwrapCSharpPINVOKE.TDocStd_Application_IsDriverLoaded(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual on the managed side, so a C# subclass can return a different name to C# callers;
    /// this body just forwards to the native entry point.
    /// </summary>
    virtual public string ResourcesName() {
      string ret = OCCwrapCSharpPINVOKE.TDocStd_Application_ResourcesName(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// All five arguments cross as native pointers: the three strings through
    /// `TCollection_AsciiString.getCPtr` and the reader and writer drivers through
    /// `Standard_Transient.getCPtr`, since the drivers are transient objects. Nothing is returned,
    /// so a rejected format shows up only as a thrown pending exception.
    /// </summary>
    public void DefineFormat(TCollection_AsciiString theFormat, TCollection_AsciiString theDescription, TCollection_AsciiString theExtension, OCC.PCDM.PCDM_RetrievalDriver theReader, OCC.PCDM.PCDM_StorageDriver theWriter) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_DefineFormat(swigCPtr, TCollection_AsciiString.getCPtr(theFormat), TCollection_AsciiString.getCPtr(theDescription), TCollection_AsciiString.getCPtr(theExtension), Standard_Transient.getCPtr(theReader), Standard_Transient.getCPtr(theWriter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The `ref` modifier never leads to reassigning `theFormats` here; only its native pointer is
    /// passed, so the caller's sequence object stays the same and receives the results in place.
    /// The caller must therefore supply an existing sequence, not `null`.
    /// </summary>
    public void ReadingFormats(ref TColStd_SequenceOfAsciiString theFormats) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_ReadingFormats(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theFormats));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as `ReadingFormats`: the caller's sequence is passed by native pointer and is
    /// the object that receives the writing formats.
    /// </summary>
    public void WritingFormats(ref TColStd_SequenceOfAsciiString theFormats) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_WritingFormats(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theFormats));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbDocuments() {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_NbDocuments(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The document is passed by its native pointer, not by `ref`, so this call cannot swap the
    /// caller's C# reference; any result reaches the caller only through the object that `aDoc`
    /// already wraps.
    /// </summary>
    public void GetDocument(int index, TDocStd_Document aDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_GetDocument(swigCPtr, index, Standard_Transient.getCPtr(aDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overrides the base method for any `CDM_Document` and calls the `__SWIG_0` entry point; the
    /// overload below calls `__SWIG_1` instead. C# picks between them by the argument's static
    /// type, so a variable typed `TDocStd_Document` goes to the overload below even though it also
    /// fits here.
    /// </summary>
    public override void NewDocument(TCollection_ExtendedString format, OCC.CDM.CDM_Document aDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_NewDocument__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(format), Standard_Transient.getCPtr(aDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Chosen over the override above whenever the argument's static type is `TDocStd_Document`;
    /// the caller creates the document wrapper first and passes it in to be filled.
    /// </summary>
    public void NewDocument(TCollection_ExtendedString format, TDocStd_Document aDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_NewDocument__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(format), Standard_Transient.getCPtr(aDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Close(TDocStd_Document aDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_Close(swigCPtr, Standard_Transient.getCPtr(aDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native integer unchanged; unlike the `Open` and `Save` results, it is not mapped
    /// to an enum.
    /// </summary>
    public int IsInSession(TCollection_ExtendedString path) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_IsInSession(swigCPtr, TCollection_ExtendedString.getCPtr(path));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Eight `Open` overloads follow: four read from a path and four from a native input stream.
    /// For each source, the optional filter and progress range give four combinations, and each
    /// combination calls its own numbered native entry point. The integer result is cast to
    /// `PCDM_ReaderStatus`; a C# enum cast accepts any integer, so a value with no named member
    /// passes through without error.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(TCollection_ExtendedString thePath, TDocStd_Document theDoc, OCC.PCDM.PCDM_ReaderFilter theFilter, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(thePath), Standard_Transient.getCPtr(theDoc), Standard_Transient.getCPtr(theFilter), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Same as the overload above, but with no progress range; it calls entry point `__SWIG_1`
    /// rather than passing a default range from C#.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(TCollection_ExtendedString thePath, TDocStd_Document theDoc, OCC.PCDM.PCDM_ReaderFilter theFilter) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_1(swigCPtr, TCollection_ExtendedString.getCPtr(thePath), Standard_Transient.getCPtr(theDoc), Standard_Transient.getCPtr(theFilter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Takes a progress range but no reader filter.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(TCollection_ExtendedString thePath, TDocStd_Document theDoc, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_2(swigCPtr, TCollection_ExtendedString.getCPtr(thePath), Standard_Transient.getCPtr(theDoc), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Takes only a path and a document: no filter and no progress range.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(TCollection_ExtendedString thePath, TDocStd_Document theDoc) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_3(swigCPtr, TCollection_ExtendedString.getCPtr(thePath), Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// The stream variants take `SWIGTYPE_p_Standard_IStream`, an opaque wrapper around a native
    /// stream pointer, so a .NET `Stream` cannot be passed directly; the stream must already be a
    /// native stream wrapped on the C# side.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(SWIGTYPE_p_Standard_IStream theIStream, TDocStd_Document theDoc, OCC.PCDM.PCDM_ReaderFilter theFilter, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_4(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), Standard_Transient.getCPtr(theDoc), Standard_Transient.getCPtr(theFilter), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    public OCC.PCDM.PCDM_ReaderStatus Open(SWIGTYPE_p_Standard_IStream theIStream, TDocStd_Document theDoc, OCC.PCDM.PCDM_ReaderFilter theFilter) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_5(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), Standard_Transient.getCPtr(theDoc), Standard_Transient.getCPtr(theFilter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    public OCC.PCDM.PCDM_ReaderStatus Open(SWIGTYPE_p_Standard_IStream theIStream, TDocStd_Document theDoc, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_6(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), Standard_Transient.getCPtr(theDoc), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// Takes only a stream and a document: no filter and no progress range.
    /// </summary>
    public OCC.PCDM.PCDM_ReaderStatus Open(SWIGTYPE_p_Standard_IStream theIStream, TDocStd_Document theDoc) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Open__SWIG_7(swigCPtr, SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_ReaderStatus)ret;
    }

    /// <summary>
    /// The `SaveAs` and `Save` overloads mirror `Open`. Each target (a path, a native output
    /// stream, or, for `Save`, the document alone) has variants with and without a progress range.
    /// Each target also has variants with and without a `ref` status message, and every variant
    /// maps to its own numbered entry point. The integer result is cast to `PCDM_StoreStatus`
    /// without range checking.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, TCollection_ExtendedString path, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(path), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, TCollection_ExtendedString path) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(path));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// Takes an opaque native output stream rather than a .NET stream, matching the input-stream
    /// `Open` overloads.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIGTYPE_p_Standard_OStream theOStream, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theDoc), SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIGTYPE_p_Standard_OStream theOStream) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theDoc), SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// Takes no path or stream; the native side decides where the document is written.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus Save(TDocStd_Document theDoc, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theDoc), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus Save(TDocStd_Document theDoc) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// The `ref` on `theStatusMessage` is never used to reassign it; only its native pointer is
    /// passed, so any message is written into the caller's existing `TCollection_ExtendedString`,
    /// which must not be `null`.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, TCollection_ExtendedString path, ref TCollection_ExtendedString theStatusMessage, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_4(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(path), TCollection_ExtendedString.getCPtr(theStatusMessage), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, TCollection_ExtendedString path, ref TCollection_ExtendedString theStatusMessage) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_5(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(path), TCollection_ExtendedString.getCPtr(theStatusMessage));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// Stream variant that also collects a status message in the caller's existing string object.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIGTYPE_p_Standard_OStream theOStream, ref TCollection_ExtendedString theStatusMessage, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_6(swigCPtr, Standard_Transient.getCPtr(theDoc), SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), TCollection_ExtendedString.getCPtr(theStatusMessage), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document theDoc, SWIGTYPE_p_Standard_OStream theOStream, ref TCollection_ExtendedString theStatusMessage) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_7(swigCPtr, Standard_Transient.getCPtr(theDoc), SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), TCollection_ExtendedString.getCPtr(theStatusMessage));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// `Save` variant that also writes any status message into the caller's existing string, with a
    /// progress range.
    /// </summary>
    public OCC.PCDM.PCDM_StoreStatus Save(TDocStd_Document theDoc, ref TCollection_ExtendedString theStatusMessage, Message_ProgressRange theRange) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_2(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(theStatusMessage), Message_ProgressRange.getCPtr(theRange));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    public OCC.PCDM.PCDM_StoreStatus Save(TDocStd_Document theDoc, ref TCollection_ExtendedString theStatusMessage) {
      int ret = OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_3(swigCPtr, Standard_Transient.getCPtr(theDoc), TCollection_ExtendedString.getCPtr(theStatusMessage));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.PCDM.PCDM_StoreStatus)ret;
    }

    /// <summary>
    /// `OnOpenTransaction`, `OnCommitTransaction` and `OnAbortTransaction` are virtual so a C#
    /// subclass can replace them for C# callers; each base body forwards the document's native
    /// pointer to its own native entry point.
    /// </summary>
    virtual public void OnOpenTransaction(TDocStd_Document theDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_OnOpenTransaction(swigCPtr, Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    virtual public void OnCommitTransaction(TDocStd_Document theDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_OnCommitTransaction(swigCPtr, Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    virtual public void OnAbortTransaction(TDocStd_Document theDoc) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_OnAbortTransaction(swigCPtr, Standard_Transient.getCPtr(theDoc));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes into an opaque native output stream; `theDepth` is passed through unchanged.
    /// </summary>
    public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls a separate native entry point with no depth argument, so the depth used is whatever
    /// that entry point applies.
    /// </summary>
    public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
      OCCwrapCSharpPINVOKE.TDocStd_Application_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// `new` hides the base class's static method of the same name; a call made through the base
    /// type's name reaches the base version, not this one.
    /// </summary>
    public static new string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.TDocStd_Application_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new C# wrapper on every call, so the returned reference is never `null` in C#;
    /// whether it points to a native object has to be checked through the wrapper, not with a
    /// `null` comparison.
    /// </summary>
    public static new TDocStd_Application DownCast(OCC.Standard.Standard_Transient T) {
      TDocStd_Application ret = new TDocStd_Application(OCCwrapCSharpPINVOKE.TDocStd_Application_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps a new `Standard_Type` on each call, marked as owning its native pointer, so two calls
    /// give two distinct C# objects.
    /// </summary>
    public static new Standard_Type TypeOf() {
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_Application_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
