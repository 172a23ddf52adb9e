/*
 * Presents the native TObj model to C# as a wrapper around a Standard_Transient pointer. Every
 * member passes swigCPtr (static members pass no model pointer) and its arguments' native pointers
 * to an OCCwrapCSharpPINVOKE entry, then rethrows any pending SWIG exception before returning. No
 * managed field is declared, so the messenger, label, command state and modified flag are all kept
 * and read on the native side. Every getter that returns an object builds a fresh managed wrapper
 * with cMemoryOwn true, so repeated calls never hand back the same C# instance. Bool results are
 * passed through, and only a pending native error becomes an exception.
 */
namespace OCC.TObj {
public class TObj_Model : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the native pointer and the cMemoryOwn flag straight to Standard_Transient; each factory
  /// in this class passes true.
  /// </summary>
  public TObj_Model(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Empty override, so this class adds no disposal step beyond the base's.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// The messenger is passed by its Standard_Transient pointer. Messenger() later reads it back
  /// from the native model as a new wrapper, so it is not the same C# object the caller handed in
  /// here.
  /// </summary>
  public void SetMessenger(OCC.Message.Message_Messenger theMsgr) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SetMessenger(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theMsgr));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Message.Message_Messenger Messenger() {
    // Builds a new Message_Messenger wrapper on every call, even when the native model returns the
    // same pointer.
    OCC.Message.Message_Messenger ret = new OCC.Message.Message_Messenger(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Messenger(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file overload goes to __SWIG_0 and the stream overload to __SWIG_1. Both return the native
  /// flag uninterpreted, so a false result is not raised as an exception; only a pending native
  /// error is.
  /// </summary>
  public virtual bool Load(OCC.TCollection.TCollection_ExtendedString theFile) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Load__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Load(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Load__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors Load: a path string or an opaque stream pointer, with the native flag returned as is.
  /// </summary>
  public virtual bool SaveAs(OCC.TCollection.TCollection_ExtendedString theFile) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SaveAs__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theFile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SaveAs(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SaveAs__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike SaveAs, this is not virtual and takes no target, so where it writes is decided entirely
  /// on the native side.
  /// </summary>
  public bool Save() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Save(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument and reports through its bool.
  /// </summary>
  public virtual bool Close() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Close(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Names the document explicitly and returns nothing, so a failure shows only as a pending
  /// exception rethrown below.
  /// </summary>
  public void CloseDocument(OCC.TDocStd.TDocStd_Document theDoc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_CloseDocument(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup from a label. The TDF_Label goes through its own getCPtr rather than
  /// Standard_Transient's, and the result is wrapped in a new TObj_Model.
  /// </summary>
  public static TObj_Model GetDocumentModel(OCC.TDF.TDF_Label theLabel) {
    TObj_Model ret = new TObj_Model(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetDocumentModel(OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned native handle string in a new TCollection_HExtendedString.
  /// </summary>
  public virtual OCC.TCollection.TCollection_HExtendedString GetFile() {
    OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetFile(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new TObj_ObjectIterator wrapper around the pointer the native model
  /// returns.
  /// </summary>
  public virtual TObj_ObjectIterator GetObjects() {
    TObj_ObjectIterator ret = new TObj_ObjectIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetObjects(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry from GetObjects, but the wrapping is the same: a new
  /// TObj_ObjectIterator each call.
  /// </summary>
  public virtual TObj_ObjectIterator GetChildren() {
    TObj_ObjectIterator ret = new TObj_ObjectIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetChildren(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed type of the result is fixed here as TObj_Object, whatever the native object's own
  /// type.
  /// </summary>
  public virtual TObj_Object GetRoot() {
    TObj_Object ret = new TObj_Object(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetRoot(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed wrapper type TObj_Partition is chosen by this line, not read from the native
  /// object; unlike GetRoot, this method is not virtual.
  /// </summary>
  public TObj_Partition GetMainPartition() {
    TObj_Partition ret = new TObj_Partition(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetMainPartition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_Label GetLabel() {
    // The label comes back through a new TDF_Label wrapper; SetLabel below writes the value this
    // call reads.
    OCC.TDF.TDF_Label ret = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetLabel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.TCollection.TCollection_HExtendedString GetModelName() {
    OCC.TCollection.TCollection_HExtendedString ret = new OCC.TCollection.TCollection_HExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetModelName(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no model pointer and sends only the object's Standard_Transient pointer.
  /// </summary>
  public static void SetNewName(TObj_Object theObject) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SetNewName(OCC.Standard.Standard_Transient.getCPtr(theObject));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Command state is held natively, so the managed side can learn whether a command is open only
  /// through this call.
  /// </summary>
  public bool HasOpenCommand() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_HasOpenCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OpenCommand, CommitCommand and AbortCommand each send only swigCPtr and return nothing. A
  /// caller that needs the command state afterwards must ask HasOpenCommand.
  /// </summary>
  public void OpenCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_OpenCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CommitCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_CommitCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native failure during the abort shows only as the pending exception rethrown on the next
  /// line.
  /// </summary>
  public void AbortCommand() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_AbortCommand(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsModified is virtual while SetModified is not. Overriding IsModified in a subclass therefore
  /// changes what is reported, but not what SetModified sends to the native model.
  /// </summary>
  public virtual bool IsModified() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_IsModified(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetModified(bool theModified) {
    // The bool goes straight through to the native flag with no managed copy kept.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SetModified(swigCPtr, theModified);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call gives a new TObj_Application wrapper, distinct from any earlier result and from the
  /// one GetInstance returns.
  /// </summary>
  public virtual TObj_Application GetApplication() {
    TObj_Application ret = new TObj_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetApplication(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new string wrapper, while GetFormatVersion below, which is not virtual, returns a
  /// plain int copied from the native call.
  /// </summary>
  public virtual OCC.TCollection.TCollection_ExtendedString GetFormat() {
    OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetFormat(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFormatVersion() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetFormatVersion(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns the native flag unchanged.
  /// </summary>
  public virtual bool Update() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Update(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new Standard_GUID.
  /// </summary>
  public virtual OCC.Standard.Standard_GUID GetGUID() {
    OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetGUID(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDocStd.TDocStd_Document GetDocument() {
    // The owning document comes back as a new TDocStd_Document wrapper on every call.
    OCC.TDocStd.TDocStd_Document ret = new OCC.TDocStd.TDocStd_Document(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_GetDocument(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLabel(OCC.TDF.TDF_Label theLabel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_SetLabel(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theLabel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both models go as Standard_Transient pointers. This overload sends the relocation table
  /// through __SWIG_0, while the one-argument overload below uses __SWIG_1 and sends no table.
  /// </summary>
  public virtual bool Paste(TObj_Model theModel, OCC.TDF.TDF_RelocationTable theRelocTable) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Paste__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theModel), OCC.Standard.Standard_Transient.getCPtr(theRelocTable));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Paste(TObj_Model theModel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_Paste__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theModel));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new TObj_Model wrapper around the pointer the native call returns for this
  /// model.
  /// </summary>
  public virtual TObj_Model NewEmpty() {
    TObj_Model ret = new TObj_Model(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_NewEmpty(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the target model and relocation table go as Standard_Transient pointers, so
  /// any failure appears only as the pending exception rethrown next.
  /// </summary>
  public void CopyReferences(TObj_Model theTarget, OCC.TDF.TDF_RelocationTable theRelocTable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_CopyReferences(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTarget), OCC.Standard.Standard_Transient.getCPtr(theRelocTable));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden with new because statics cannot be overridden; the class name written at the call site
  /// picks which name is returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is sent by its Standard_Transient pointer, and a new TObj_Model wrapper with
  /// cMemoryOwn true is built around whatever pointer the native cast returns.
  /// </summary>
  public static new TObj_Model DownCast(OCC.Standard.Standard_Transient T) {
    TObj_Model ret = new TObj_Model(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get_type_name, this is hidden with new rather than overridden, and each call wraps the
  /// descriptor in a new Standard_Type.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Model_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
