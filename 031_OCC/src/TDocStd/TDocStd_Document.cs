/*
 * TDocStd_Document exposes a native document object to C# as thin wrappers. Each wrapper passes
 * swigCPtr, the native handle held by the CDM_Document base, plus the native handles of its
 * arguments, to a matching entry point in OCCwrapCSharpPINVOKE. Right after the call it checks
 * SWIGPendingException.Pending and rethrows any error raised on the native side, so native
 * failures surface as C# exceptions. Native results come back as new wrapper objects. Most of them
 * own their native memory; the modified-label map and the undo and redo delta lists do not.
 */
namespace OCC.TDocStd {
    public class TDocStd_Document : OCC.CDM.CDM_Document {
    /// <summary>
    /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper is responsible for
    /// releasing the native object; when false, something else is. Every factory in this class, and
    /// the public constructor below, passes true.
    /// </summary>
    public TDocStd_Document(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so nothing runs here when that hook is invoked
    /// for this type.
    /// </summary>
    protected override void disposeUnused() {
              
    }

    /// <summary>
    /// Only forwards to checkTransientInheritance inherited from the base class; nothing in the
    /// shown code calls it.
    /// </summary>
    private void ensureTransientInheritance() {
        checkTransientInheritance();
    }
    
  /// <summary>
  /// Looks up the document that owns label L through the native lookup. It wraps the result with
  /// ownership true, so each call yields a separate C# wrapper even when two labels belong to the
  /// same native document.
  /// </summary>
  public static TDocStd_Document Get(OCC.TDF.TDF_Label L) {
    TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Get(OCC.TDF.TDF_Label.getCPtr(L)), true);
    // This check runs after the wrapper is built. If the native call failed, the exception is
    // thrown and the half-used wrapper is discarded without being returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native document for the given storage format, then chains to the pointer
  /// constructor with ownership true. The pending-exception check runs only after that chained
  /// constructor has finished, so a native failure still leaves a constructed object behind the
  /// thrown exception.
  /// </summary>
  public TDocStd_Document(OCC.TCollection.TCollection_ExtendedString astorageformat) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_Document(OCC.TCollection.TCollection_ExtendedString.getCPtr(astorageformat)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsSaved and IsChanged only read state on the native side. No saved or changed flag is cached
  /// in this wrapper, so each call reflects the current native document.
  /// </summary>
  public bool IsSaved() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsSaved(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsChanged() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsChanged(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetSaved, SetSavedTime and GetSavedTime pass plain ints and bools straight through with no
  /// range check in C#. For example, SetSavedTime(-1) reaches the native side unchanged.
  /// </summary>
  public void SetSaved() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetSaved(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSavedTime(int theTime) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetSavedTime(swigCPtr, theTime);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetSavedTime() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetSavedTime(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetName and GetPath each return a fresh owned TCollection_ExtendedString wrapper. Changing
  /// that wrapper does not feed back into the document through this class.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString GetName() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_ExtendedString GetPath() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetPath(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TDF_Data is passed through Standard_Transient.getCPtr rather than a method of its own, so the
  /// argument must be a TDF_Data derived from that transient base.
  /// </summary>
  public void SetData(OCC.TDF.TDF_Data data) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(data));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the document's data framework as a new owned wrapper. Calling it twice gives two
  /// distinct C# objects.
  /// </summary>
  public OCC.TDF.TDF_Data GetData() {
    OCC.TDF.TDF_Data ret = new OCC.TDF.TDF_Data(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetData(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Main returns a label wrapper built fresh on each call. Identity checks between two calls with
  /// == on the C# objects compare references, not native labels.
  /// </summary>
  public OCC.TDF.TDF_Label Main() {
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Main(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsValid(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marks label L in the native modified set, which GetModified exposes and PurgeModified clears.
  /// </summary>
  public void SetModified(OCC.TDF.TDF_Label L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetModified(swigCPtr, OCC.TDF.TDF_Label.getCPtr(L));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PurgeModified() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_PurgeModified(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned map is built with ownership false and handed this document. Disposing the map
  /// wrapper therefore does not release native storage, and the map is tied to this document rather
  /// than standing alone.
  /// </summary>
  public OCC.TDF.TDF_LabelMap GetModified() {
    OCC.TDF.TDF_LabelMap ret = new OCC.TDF.TDF_LabelMap(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetModified(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NewCommand, OpenCommand, CommitCommand and AbortCommand drive the native transaction state;
  /// HasOpenCommand reports whether one is currently open. The C# side enforces no call order.
  /// Calling CommitCommand or AbortCommand with nothing open is passed to native code unchanged,
  /// and any error comes back only through the pending-exception check.
  /// </summary>
  public void NewCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_NewCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasOpenCommand() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_HasOpenCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OpenCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_OpenCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag. A false result is not turned into an exception here, so
  /// callers must test it themselves.
  /// </summary>
  public bool CommitCommand() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_CommitCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AbortCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_AbortCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The undo limit is an int passed both ways without validation. Zero or negative values go to
  /// native code as given.
  /// </summary>
  public int GetUndoLimit() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndoLimit(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUndoLimit(int L) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetUndoLimit(swigCPtr, L);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClearUndos and ClearRedos empty the native history lists. After either call, the matching
  /// GetAvailable count is whatever native code reports, and this wrapper does not track it.
  /// </summary>
  public void ClearUndos() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ClearUndos(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearRedos() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ClearRedos(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading the count before calling Undo lets a caller skip the call. Undo itself signals through
  /// its bool result whether a step was applied.
  /// </summary>
  public int GetAvailableUndos() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableUndos(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Undo and Redo report failure by returning false, not by throwing. An exception appears only if
  /// native code set a pending SWIG exception.
  /// </summary>
  public bool Undo() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Undo(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAvailableRedos() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableRedos(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Redo() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Redo(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like GetModified, GetUndos and GetRedos wrap native lists with ownership false and pass this
  /// document along. The lists belong to the document and are not freed through these wrappers.
  /// </summary>
  public OCC.TDF.TDF_DeltaList GetUndos() {
    OCC.TDF.TDF_DeltaList ret = new OCC.TDF.TDF_DeltaList(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndos(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_DeltaList GetRedos() {
    OCC.TDF.TDF_DeltaList ret = new OCC.TDF.TDF_DeltaList(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_GetRedos(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the oldest entry of the native undo list. Nothing on the C# side caches that list, so
  /// wrappers already returned by GetUndos see the change only if they still point at the same
  /// native list.
  /// </summary>
  public void RemoveFirstUndo() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_RemoveFirstUndo(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InitDeltaCompaction and PerformDeltaCompaction each return a native bool. They are separate
  /// calls, so any required order between them is kept only by the caller.
  /// </summary>
  public bool InitDeltaCompaction() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_InitDeltaCompaction(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PerformDeltaCompaction() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_PerformDeltaCompaction(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entry string as an AsciiString handle. The wrapper does not check its format before
  /// the native call.
  /// </summary>
  public void UpdateReferences(OCC.TCollection.TCollection_AsciiString aDocEntry) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_UpdateReferences(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(aDocEntry));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Recompute() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_Recompute(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a native flag that EmptyLabelsSavingMode reads back. The pair round-trips a plain bool
  /// with no state kept in C#.
  /// </summary>
  public void SetEmptyLabelsSavingMode(bool isAllowed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetEmptyLabelsSavingMode(swigCPtr, isAllowed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool EmptyLabelsSavingMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_EmptyLabelsSavingMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may replace the managed path. An override that skips
  /// base.ChangeStorageFormat never reaches the native call.
  /// </summary>
  public virtual void ChangeStorageFormat(OCC.TCollection.TCollection_ExtendedString newStorageFormat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ChangeStorageFormat(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(newStorageFormat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the parameterless one below bind to two distinct native entry points
  /// (_SWIG_0 and _SWIG_1). The parameterless form lets native code choose the argument value
  /// rather than fixing it in C#.
  /// </summary>
  public void SetNestedTransactionMode(bool isAllowed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNestedTransactionMode() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNestedTransactionMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_IsNestedTransactionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a bool natively that ModificationMode later returns. No C# field mirrors it.
  /// </summary>
  public void SetModificationMode(bool theTransactionOnly) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_SetModificationMode(swigCPtr, theTransactionOnly);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ModificationMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ModificationMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, like ChangeStorageFormat, and forwards to the native pre-close step. Overrides must
  /// call the base to keep that native step.
  /// </summary>
  public virtual void BeforeClose() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_BeforeClose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to TDocStd_FormatVersion. C# allows any int in such a cast, so
  /// a value with no named member still comes back without error.
  /// </summary>
  public TDocStd_FormatVersion StorageFormatVersion() {
    TDocStd_FormatVersion ret = (TDocStd_FormatVersion)OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_StorageFormatVersion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call. An undefined enum value is passed through
  /// unchecked.
  /// </summary>
  public void ChangeStorageFormatVersion(TDocStd_FormatVersion theVersion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_ChangeStorageFormatVersion(swigCPtr, (int)theVersion);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no document instance and reads the version from a native call that takes
  /// no handle.
  /// </summary>
  public static TDocStd_FormatVersion CurrentStorageFormatVersion() {
    TDocStd_FormatVersion ret = (TDocStd_FormatVersion)OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_CurrentStorageFormatVersion();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the native JSON dump to a stream handle. theDepth is forwarded as given, and the second
  /// overload leaves the depth to the native default.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native type name marshalled directly to a C# string, with no wrapper object
  /// involved.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result with ownership true. The wrapper is constructed whatever
  /// pointer comes back, so callers must not assume the cast matched just because an object was
  /// returned.
  /// </summary>
  public static TDocStd_Document DownCast(OCC.Standard.Standard_Transient T) {
    TDocStd_Document ret = new TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class as a new owned wrapper on every call.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDocStd_Document_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    }
}
