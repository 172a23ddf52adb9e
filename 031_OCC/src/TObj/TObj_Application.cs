/*
 * Exposes the native TObj application to C# as a thin wrapper over TDocStd_Application. Each
 * member sends swigCPtr (static members send no instance pointer) and the native pointers of its
 * arguments to a matching OCCwrapCSharpPINVOKE entry. It then checks SWIGPendingException.Pending
 * and rethrows any native error before returning. The class declares no managed fields, so
 * document, messenger and verbosity state all live on the native object. Each overload pair maps
 * to two distinct native entries whose names end in __SWIG_0 and __SWIG_1.
 */
namespace OCC.TObj {
public class TObj_Application : OCC.TDocStd.TDocStd_Application {
  /// <summary>
  /// Wraps an existing native pointer and passes cMemoryOwn unchanged to the base; both factories
  /// in this class, GetInstance and DownCast, pass true.
  /// </summary>
  public TObj_Application(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Overridden with an empty body, so this class adds no disposal step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Static, so no instance pointer is sent. Each call builds a new managed wrapper with cMemoryOwn
  /// true, so two calls give two distinct C# objects even if the native side returns the same
  /// pointer.
  /// </summary>
  public static TObj_Application GetInstance() {
    TObj_Application ret = new TObj_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_GetInstance(), true);
    // The check runs after the native call and before the return, so a native error surfaces here
    // as a managed exception and the wrapper built above never reaches the caller.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Message.Message_Messenger Messenger() {
    // A new Message_Messenger wrapper is built on every call around the pointer the native object
    // returns.
    OCC.Message.Message_Messenger ret = new OCC.Message.Message_Messenger(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_Messenger(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The document goes by its Standard_Transient pointer and the path by its extended-string
  /// pointer; the native success flag is returned unchanged and is not turned into an exception.
  /// </summary>
  public virtual bool SaveDocument(OCC.TDocStd.TDocStd_Document theSourceDoc, OCC.TCollection.TCollection_ExtendedString theTargetFile) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_SaveDocument__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSourceDoc), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTargetFile));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same save path as the file overload but through the __SWIG_1 entry, with the stream
  /// passed only as an opaque SWIG pointer type.
  /// </summary>
  public virtual bool SaveDocument(OCC.TDocStd.TDocStd_Document theSourceDoc, OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_SaveDocument__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSourceDoc), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument order is the reverse of SaveDocument: the source comes first and the target document
  /// second.
  /// </summary>
  public virtual bool LoadDocument(OCC.TCollection.TCollection_ExtendedString theSourceFile, OCC.TDocStd.TDocStd_Document theTargetDoc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_LoadDocument__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theSourceFile), OCC.Standard.Standard_Transient.getCPtr(theTargetDoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool LoadDocument(OCC.SWIG.SWIGTYPE_p_Standard_IStream theIStream, OCC.TDocStd.TDocStd_Document theTargetDoc) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_LoadDocument__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIStream), OCC.Standard.Standard_Transient.getCPtr(theTargetDoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFormat is forwarded as a native extended string, and the result flag comes back as is.
  /// </summary>
  public virtual bool CreateNewDocument(OCC.TDocStd.TDocStd_Document theDoc, OCC.TCollection.TCollection_ExtendedString theFormat) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_CreateNewDocument(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDoc), OCC.TCollection.TCollection_ExtendedString.getCPtr(theFormat));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ErrorMessage(OCC.TCollection.TCollection_ExtendedString theMsg, OCC.Message.Message_Gravity theLevel) {
    // Casting theLevel to int sends the enum's underlying numeric value; the one-argument overload
    // below uses a separate native entry that sends no level.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_ErrorMessage__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theMsg), (int)theLevel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ErrorMessage(OCC.TCollection.TCollection_ExtendedString theMsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_ErrorMessage__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theMsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored only on the native object, and IsVerbose reads it back from there, not from
  /// a managed field.
  /// </summary>
  public void SetVerbose(bool isVerbose) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_SetVerbose(swigCPtr, isVerbose);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsVerbose() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_IsVerbose(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is forwarded as given, while the one-argument overload calls a separate native entry
  /// that takes no depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new because static members cannot be overridden, so the name returned depends on the
  /// class the caller writes, not on any instance's runtime type.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is passed by its Standard_Transient pointer, and a new TObj_Application wrapper
  /// with cMemoryOwn true is built around whatever pointer the native cast returns.
  /// </summary>
  public static new TObj_Application DownCast(OCC.Standard.Standard_Transient T) {
    TObj_Application ret = new TObj_Application(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hidden with new, as get_type_name is; each call wraps the returned type descriptor in a new
  /// Standard_Type with cMemoryOwn true.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TObj_Application_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
