/*
 * Exposes a native document object to C# as a thin wrapper. Each instance method passes this
 * object's native pointer (swigCPtr, inherited from the base class), plus any arguments turned
 * into native pointers with getCPtr, to a matching static entry on OCCwrapCSharpPINVOKE. After
 * every native call the method checks SWIGPendingException.Pending and rethrows the stored
 * exception, so native errors reach the caller before any result is returned. Wrapper objects
 * built from native results own their native memory, except the stream returned by Print.
 * Overloaded C# names map to separate numbered native entries, and no state is kept in C# beyond
 * the native pointer.
 */
namespace OCC.CDM {
using System;

public class CDM_Document : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether disposing this
  /// wrapper also releases the native object. Document and DownCast below build their results
  /// through this constructor with true, so the caller owns each wrapper they return.
  /// </summary>
  public CDM_Document(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no clean-up of its own at this point; any release work
  /// stays with the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// First of three Update overloads, bound to native entry 0. aToDocument is reduced to its native
  /// pointer before the call. aModifContext is an untyped IntPtr passed through unchanged, so
  /// nothing on the C# side checks what it points to.
  /// </summary>
  public virtual void Update(CDM_Document aToDocument, int aReferenceIdentifier, IntPtr aModifContext) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aToDocument), aReferenceIdentifier, aModifContext);
    // The check must come straight after the native call. A native error is stored as pending
    // rather than thrown across the native boundary, and without this line it would stay pending
    // and be thrown by whichever wrapper call checks next, blamed on the wrong method.
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload bound to native entry 1. ErrorString is taken by ref but never reassigned here; only
  /// its native pointer is passed. Any message therefore comes back by the native side writing into
  /// the caller's existing string object, and the caller's variable still refers to that same
  /// object afterwards. Returns the native bool unchanged.
  /// </summary>
  public virtual bool Update(ref global::OCC.TCollection.TCollection_ExtendedString ErrorString) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_1(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(ErrorString));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a C# subclass can override it; this body only forwards to the native entry. Each
  /// call returns a fresh string wrapper that owns its native string.
  /// </summary>
  public virtual global::OCC.TCollection.TCollection_ExtendedString StorageFormat() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StorageFormat(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's sequence in place through its native pointer. As with Update(ref
  /// ErrorString), the ref keyword does not let the native call substitute a different sequence
  /// object, so the caller must supply one.
  /// </summary>
  public virtual void Extensions(ref global::OCC.TColStd.TColStd_SequenceOfExtendedString Extensions) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Extensions(swigCPtr, global::OCC.TColStd.TColStd_SequenceOfExtendedString.getCPtr(Extensions));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// anAlternativeDocument is passed by value, not ref, so the caller's variable cannot be reseated
  /// by this call; only the native object behind it can change. The bool is returned as the native
  /// call gives it.
  /// </summary>
  public virtual bool GetAlternativeDocument(global::OCC.TCollection.TCollection_ExtendedString aFormat, CDM_Document anAlternativeDocument) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_GetAlternativeDocument(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aFormat), global::OCC.Standard.Standard_Transient.getCPtr(anAlternativeDocument));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One of three CreateReference overloads, bound to native entry 0. It takes another document and
  /// returns the native int unchecked. The other two overloads take metadata and an application
  /// instead of a document.
  /// </summary>
  public int CreateReference(CDM_Document anOtherDocument) {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(anOtherDocument));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is forwarded with no range check in C#. A value the native side rejects can reach the
  /// caller only through the pending-exception check that follows.
  /// </summary>
  public void RemoveReference(int aReferenceIdentifier) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RemoveReference(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and acts only on the native object behind swigCPtr.
  /// </summary>
  public void RemoveAllReferences() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RemoveAllReferences(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native call returns for this identifier in a new owning
  /// CDM_Document. Each call makes a separate wrapper, so two calls with the same identifier give
  /// two distinct C# objects. Reference equality between them says nothing about whether they share
  /// a native document.
  /// </summary>
  public CDM_Document Document(int aReferenceIdentifier) {
    CDM_Document ret = new CDM_Document(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Document(swigCPtr, aReferenceIdentifier), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the identifier unchanged and returns the native bool; nothing is cached in C#.
  /// </summary>
  public bool IsInSession(int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsInSession(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsStored overload bound to native entry 0 and taking an identifier. The no-argument IsStored
  /// further down is bound to entry 1.
  /// </summary>
  public bool IsStored(int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsStored__SWIG_0(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a new owning string wrapper, even when the same identifier is asked twice.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString Name(int aReferenceIdentifier) {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Name(swigCPtr, aReferenceIdentifier), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aModifContext is the same kind of opaque IntPtr that the first Update overload takes, and it
  /// is forwarded untouched.
  /// </summary>
  public void UpdateFromDocuments(IntPtr aModifContext) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UpdateFromDocuments(swigCPtr, aModifContext);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from native state on every call with nothing cached in C#, so the value reflects the
  /// native object at that moment.
  /// </summary>
  public int ToReferencesNumber() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ToReferencesNumber(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as ToReferencesNumber: a fresh native read on each call.
  /// </summary>
  public int FromReferencesNumber() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FromReferencesNumber(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes aDocument's native pointer and returns the native bool. DeepReferences below has the
  /// same shape and differs only in the native entry it calls.
  /// </summary>
  public bool ShallowReferences(CDM_Document aDocument) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ShallowReferences(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aDocument));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same arguments and return as ShallowReferences, bound to its own native entry.
  /// </summary>
  public bool DeepReferences(CDM_Document aDocument) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DeepReferences(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aDocument));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes aFromDocument's native pointer together with the identifier and returns the native int.
  /// Any checking of the identifier happens on the native side.
  /// </summary>
  public int CopyReference(CDM_Document aFromDocument, int aReferenceIdentifier) {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CopyReference(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aFromDocument), aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsReadOnly overload with no arguments, bound to native entry 0. The overload taking an
  /// identifier is bound to entry 1.
  /// </summary>
  public bool IsReadOnly() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsReadOnly__SWIG_0(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifier form of IsReadOnly, bound to native entry 1. C# picks it whenever an int argument
  /// is supplied.
  /// </summary>
  public bool IsReadOnly(int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsReadOnly__SWIG_1(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes native state only; nothing on the C# side records the call.
  /// </summary>
  public void SetIsReadOnly() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetIsReadOnly(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of SetIsReadOnly. It also takes no arguments and keeps no C# state.
  /// </summary>
  public void UnsetIsReadOnly() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetIsReadOnly(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts only on the native object; the C# wrapper holds no counter of its own.
  /// </summary>
  public void Modify() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Modify(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int as is. SetModifications near the end writes this value directly, with
  /// no C# bounds check.
  /// </summary>
  public int Modifications() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Modifications(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments; any change is visible only through native queries such as Modifications.
  /// </summary>
  public void UnModify() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnModify(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the identifier and returns the native bool without caching.
  /// </summary>
  public bool IsUpToDate(int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsUpToDate(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same identifier as IsUpToDate and changes native state only.
  /// </summary>
  public void SetIsUpToDate(int aReferenceIdentifier) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetIsUpToDate(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the string's native pointer. The managed wrapper passed in stays the caller's to
  /// dispose.
  /// </summary>
  public void SetComment(global::OCC.TCollection.TCollection_ExtendedString aComment) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetComment(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument handling as SetComment, bound to a different native entry.
  /// </summary>
  public void AddComment(global::OCC.TCollection.TCollection_ExtendedString aComment) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_AddComment(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the sequence's native pointer; the caller keeps the managed wrapper.
  /// </summary>
  public void SetComments(global::OCC.TColStd.TColStd_SequenceOfExtendedString aComments) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetComments(swigCPtr, global::OCC.TColStd.TColStd_SequenceOfExtendedString.getCPtr(aComments));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same in-place pattern as Extensions: the caller supplies the sequence and receives the entries
  /// through it, and the ref variable is never reassigned.
  /// </summary>
  public void Comments(ref global::OCC.TColStd.TColStd_SequenceOfExtendedString aComments) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Comments(swigCPtr, global::OCC.TColStd.TColStd_SequenceOfExtendedString.getCPtr(aComments));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-argument IsStored, bound to native entry 1. C# chooses between the two IsStored overloads
  /// purely by whether an int is supplied.
  /// </summary>
  public bool IsStored() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsStored__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int directly, with no translation or check in C#.
  /// </summary>
  public int StorageVersion() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StorageVersion(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aMetaData is converted with Standard_Transient.getCPtr, the same conversion used for document
  /// and application arguments.
  /// </summary>
  public void SetMetaData(CDM_MetaData aMetaData) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetMetaData(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aMetaData));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetIsStored() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetIsStored(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new owning CDM_MetaData. Repeated calls give separate
  /// wrapper objects.
  /// </summary>
  public CDM_MetaData MetaData() {
    CDM_MetaData ret = new CDM_MetaData(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_MetaData(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning string wrapper built from the native result.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString Folder() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Folder(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the string's native pointer; the managed string stays with the caller.
  /// </summary>
  public void SetRequestedFolder(global::OCC.TCollection.TCollection_ExtendedString aFolder) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedFolder(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aFolder));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The C# side imposes no order on these calls. A caller may read this without first calling
  /// HasRequestedFolder, so how an unset value behaves is decided natively.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString RequestedFolder() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedFolder(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets a caller test the native state before reading RequestedFolder; the wrapper does not
  /// enforce that order.
  /// </summary>
  public bool HasRequestedFolder() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_HasRequestedFolder(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the name's native pointer; nothing is stored in C#.
  /// </summary>
  public void SetRequestedName(global::OCC.TCollection.TCollection_ExtendedString aName) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedName(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning string wrapper per call.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString RequestedName() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedName(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with UnsetRequestedPreviousVersion and HasRequestedPreviousVersion; all three are
  /// independent native calls.
  /// </summary>
  public void SetRequestedPreviousVersion(global::OCC.TCollection.TCollection_ExtendedString aPreviousVersion) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedPreviousVersion(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aPreviousVersion));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and only changes native state.
  /// </summary>
  public void UnsetRequestedPreviousVersion() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetRequestedPreviousVersion(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool. RequestedPreviousVersion below does not consult it first.
  /// </summary>
  public bool HasRequestedPreviousVersion() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_HasRequestedPreviousVersion(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning string wrapper from the native result on every call.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString RequestedPreviousVersion() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedPreviousVersion(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the comment's native pointer unchanged.
  /// </summary>
  public void SetRequestedComment(global::OCC.TCollection.TCollection_ExtendedString aComment) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedComment(swigCPtr, global::OCC.TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning string wrapper each time.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString RequestedComment() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedComment(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments, returns nothing, and reports failure only through the pending-exception
  /// check.
  /// </summary>
  public void LoadResources() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_LoadResources(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper does not tie this to FileExtension. Each is a separate native call, and calling
  /// FileExtension does not run this first.
  /// </summary>
  public bool FindFileExtension() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindFileExtension(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning string wrapper from the native result.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString FileExtension() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FileExtension(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Independent of Description, like FindFileExtension and FileExtension above.
  /// </summary>
  public bool FindDescription() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindDescription(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a fresh owning string wrapper.
  /// </summary>
  public global::OCC.TCollection.TCollection_ExtendedString Description() {
    global::OCC.TCollection.TCollection_ExtendedString ret = new global::OCC.TCollection.TCollection_ExtendedString(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Description(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool with nothing cached in C#.
  /// </summary>
  public bool IsModified() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsModified(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned stream wrapper is created with memory ownership false, unlike every other wrapped
  /// result here, so disposing it never releases the native stream.
  /// </summary>
  public global::OCC.SWIG.SWIGTYPE_p_Standard_OStream Print(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
    global::OCC.SWIG.SWIGTYPE_p_Standard_OStream ret = new global::OCC.SWIG.SWIGTYPE_p_Standard_OStream(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Print(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsOpened overload with no arguments, bound to native entry 0. The identifier form further down
  /// is bound to entry 1.
  /// </summary>
  public bool IsOpened() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsOpened__SWIG_0(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// anApplication is converted through Standard_Transient.getCPtr and passed as a native pointer.
  /// </summary>
  public void Open(CDM_Application anApplication) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Open(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(anApplication));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to CDM_CanCloseStatus. A C# enum cast does not check
  /// membership, so an int with no named member yields an unnamed enum value rather than an
  /// exception.
  /// </summary>
  public CDM_CanCloseStatus CanClose() {
    CDM_CanCloseStatus ret = (CDM_CanCloseStatus)global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CanClose(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments; failures surface only through the pending check.
  /// </summary>
  public void Close() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Close(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new owning CDM_Application, a separate object on each call.
  /// </summary>
  public CDM_Application Application() {
    CDM_Application ret = new CDM_Application(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Application(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a C# subclass may override it; this body forwards the document's native pointer
  /// and the identifier and returns the native bool.
  /// </summary>
  public virtual bool CanCloseReference(CDM_Document aDocument, int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CanCloseReference(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aDocument), aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual like CanCloseReference, with the same two arguments, and returns nothing.
  /// </summary>
  public virtual void CloseReference(CDM_Document aDocument, int aReferenceIdentifier) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CloseReference(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aDocument), aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Identifier form of IsOpened, bound to native entry 1.
  /// </summary>
  public bool IsOpened(int aReferenceIdentifier) {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsOpened__SWIG_1(swigCPtr, aReferenceIdentifier);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CreateReference overload bound to native entry 1. The caller supplies the identifier and gets
  /// nothing back. For example, (meta, 5, app, 3, true) matches this form, while (meta, app, 3,
  /// true) matches the next one; both pass the bool through unchanged.
  /// </summary>
  public void CreateReference(CDM_MetaData aMetaData, int aReferenceIdentifier, CDM_Application anApplication, int aToDocumentVersion, bool UseStorageConfiguration) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aMetaData), aReferenceIdentifier, global::OCC.Standard.Standard_Transient.getCPtr(anApplication), aToDocumentVersion, UseStorageConfiguration);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CreateReference overload bound to native entry 2. It takes no identifier and instead returns
  /// the native int.
  /// </summary>
  public int CreateReference(CDM_MetaData aMetaData, CDM_Application anApplication, int aDocumentVersion, bool UseStorageConfiguration) {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_2(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(aMetaData), global::OCC.Standard.Standard_Transient.getCPtr(anApplication), aDocumentVersion, UseStorageConfiguration);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged. SetReferenceCounter below writes the same value directly.
  /// </summary>
  public int ReferenceCounter() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ReferenceCounter(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No-argument Update, bound to native entry 2. It is virtual like the other two overloads.
  /// </summary>
  public virtual void Update() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_2(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the given int to the native object with no range check in C#; negative values are
  /// forwarded as is.
  /// </summary>
  public void SetModifications(int Modifications) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetModifications(swigCPtr, Modifications);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards any int, including zero or negative, without a C# check.
  /// </summary>
  public void SetReferenceCounter(int aReferenceCounter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetReferenceCounter(swigCPtr, aReferenceCounter);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DumpJson overload bound to native entry 0, which passes an explicit depth.
  /// </summary>
  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-argument DumpJson bound to native entry 1. It sends no depth at all, so the depth used is
  /// chosen on the native side, not by this wrapper.
  /// </summary>
  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no swigCPtr is involved. The result is returned as a plain C# string rather than a
  /// wrapper object.
  /// </summary>
  public static string get_type_name() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_get_type_name();
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; accepts any Standard_Transient. The result is always wrapped in a new owning
  /// CDM_Document, so even if the native entry returns a null pointer, the caller still receives a
  /// non-null C# object and cannot detect the outcome by a null check.
  /// </summary>
  public static CDM_Document DownCast(global::OCC.Standard.Standard_Transient T) {
    CDM_Document ret = new CDM_Document(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; wraps the native type descriptor in a new owning Standard_Type on every call.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.CDM_Document_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
