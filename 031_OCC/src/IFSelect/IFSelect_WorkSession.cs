/*
 * Exposes a native work session object to managed code: each public method forwards this object's
 * native pointer, swigCPtr, and its arguments to a matching static entry in OCCwrapCSharpPINVOKE
 * and hands back the native result. After every native call the method checks
 * SWIGPendingException.Pending and rethrows the recorded exception, so a native failure surfaces
 * as a managed exception. Returned native objects are wrapped in new managed instances, all marked
 * as owning except the graph from Graph(), and integer status codes are cast to
 * IFSelect_ReturnStatus. Object arguments cross as raw pointers from Standard_Transient.getCPtr,
 * and overloads that differ by a trailing argument reach separate native entries. The class
 * declares no fields, so every query is answered by the native object.
 */
namespace OCC.IFSelect {
  public class IFSelect_WorkSession : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer instead of creating one; cMemoryOwn tells the base class
    /// whether this wrapper counts as the owner. The public constructor below and DownCast both
    /// reach this constructor with true.
    /// </summary>
    public IFSelect_WorkSession(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
    /// <summary>
    /// The override has an empty body, so this class adds no cleanup step of its own on top of what
    /// Standard_Transient does.
    /// </summary>
    protected override void disposeUnused() { }
    private void ensureTransientInheritance() { checkTransientInheritance(); }
    /// <summary>
    /// Creates a new native session and passes true, so this wrapper owns it. The pending-exception
    /// check runs only after the base constructor has stored the pointer; if native construction
    /// recorded an error, the constructor throws and the caller never receives the instance.
    /// </summary>
    public IFSelect_WorkSession() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IFSelect_WorkSession(), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// ErrorHandle is the matching getter for this flag; nothing is cached on the managed side, so
    /// every read goes to the native session.
    /// </summary>
    public void SetErrorHandle(bool toHandle) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetErrorHandle(swigCPtr, toHandle); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// The result is held in ret until the pending check has run; returning first would hand the
    /// caller a meaningless false after a native failure instead of raising the recorded exception.
    /// Every value-returning method in this class follows the same order.
    /// </summary>
    public bool ErrorHandle() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ErrorHandle(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// SetModeStat and GetModeStat form a setter and getter over one native flag, with no managed
    /// caching in between.
    /// </summary>
    public void SetModeStat(bool theMode) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetModeStat(swigCPtr, theMode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public bool GetModeStat() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GetModeStat(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Lets a caller test for a model before calling Model(); what Model() yields when no model is
    /// set is decided natively.
    /// </summary>
    public bool HasModel() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_HasModel(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Forwards clearpointed unchanged. The model crosses only as a raw pointer from getCPtr and
    /// this class keeps no field for it, so any retention of the model happens inside the native
    /// session.
    /// </summary>
    public void SetModel(OCC.Interface.Interface_InterfaceModel model, bool clearpointed) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetModel__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(model), clearpointed); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// Reaches a separate native entry that takes no clearpointed argument, so the flag value used
    /// in this case is supplied on the native side, not here.
    /// </summary>
    public void SetModel(OCC.Interface.Interface_InterfaceModel model) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetModel__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(model)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// Each call wraps the native result in a new owning Interface_InterfaceModel, so two calls
    /// return two distinct C# objects and reference equality between them is always false, even
    /// when both wrap the same native model.
    /// </summary>
    public OCC.Interface.Interface_InterfaceModel Model() { OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Model(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// The file name is stored natively; LoadedFile returns it marshalled back as a new managed
    /// string.
    /// </summary>
    public void SetLoadedFile(string theFileName) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetLoadedFile(swigCPtr, theFileName); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public string LoadedFile() { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_LoadedFile(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// The native status comes back as an int and is cast to IFSelect_ReturnStatus without a range
    /// check; C# permits an enum value that matches no named member, so a switch over the result
    /// should keep a default branch. ReadStream and both SendAll overloads convert their results
    /// the same way.
    /// </summary>
    public IFSelect_ReturnStatus ReadFile(string filename) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ReadFile(swigCPtr, filename); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (IFSelect_ReturnStatus)ret; }
    /// <summary>
    /// Only the raw pointer of theIStream is handed over, together with theName; this method keeps
    /// no reference to the stream wrapper after the call returns.
    /// </summary>
    public IFSelect_ReturnStatus ReadStream(string theName, OCC.SWIG.SWIGTYPE_p_std__istream theIStream) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ReadStream(swigCPtr, theName, OCC.SWIG.SWIGTYPE_p_std__istream.getCPtr(theIStream)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (IFSelect_ReturnStatus)ret; }
    /// <summary>
    /// The count is fetched from the native session on every call; StartingEntity and
    /// StartingNumber convert between an int number and an entity, and this count is what a caller
    /// loops against.
    /// </summary>
    public int NbStartingEntities() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NbStartingEntities(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Returns a plain Standard_Transient wrapper, not a more specific type; a caller that needs a
    /// derived wrapper has to convert it through that type's DownCast, as
    /// IFSelect_WorkSession.DownCast does for sessions.
    /// </summary>
    public OCC.Standard.Standard_Transient StartingEntity(int num) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_StartingEntity(swigCPtr, num), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int StartingNumber(OCC.Standard.Standard_Transient ent) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_StartingNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// afternum is forwarded to the native lookup; the single-argument overload below reaches
    /// another native entry that omits it.
    /// </summary>
    public int NumberFromLabel(string val, int afternum) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NumberFromLabel__SWIG_0(swigCPtr, val, afternum); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int NumberFromLabel(string val) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NumberFromLabel__SWIG_1(swigCPtr, val); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// EntityLabel and EntityName each build a new owning TCollection_HAsciiString wrapper per call
    /// from the native result for ent.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString EntityLabel(OCC.Standard.Standard_Transient ent) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_EntityLabel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_HAsciiString EntityName(OCC.Standard.Standard_Transient ent) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_EntityName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// CategoryNumber gives an int, while CategoryName and ValidityName below give marshalled
    /// managed strings for the same ent pointer.
    /// </summary>
    public int CategoryNumber(OCC.Standard.Standard_Transient ent) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_CategoryNumber(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public string CategoryName(OCC.Standard.Standard_Transient ent) { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_CategoryName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public string ValidityName(OCC.Standard.Standard_Transient ent) { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ValidityName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// The only virtual instance method in this class, so a derived managed class may override it;
    /// an override that still needs the native clearing has to call base.ClearData(mode), since the
    /// native call happens only here.
    /// </summary>
    public virtual void ClearData(int mode) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearData(swigCPtr, mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// enforce is passed straight through and the bool result comes from the native side; the
    /// parameterless overload below uses its own native entry without enforce.
    /// </summary>
    public bool ComputeGraph(bool enforce) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ComputeGraph__SWIG_0(swigCPtr, enforce); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool ComputeGraph() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ComputeGraph__SWIG_1(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Unlike every other returned object in this class, the graph is wrapped with ownership false
    /// and given this session, so the wrapper does not claim the native graph as its own; a new
    /// wrapper is still created on each call.
    /// </summary>
    public OCC.Interface.Interface_Graph Graph() { OCC.Interface.Interface_Graph ret = new OCC.Interface.Interface_Graph(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Graph(swigCPtr), false, this); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Shareds and Sharings each return a new owning TColStd_HSequenceOfTransient built natively
    /// for ent.
    /// </summary>
    public OCC.TColStd.TColStd_HSequenceOfTransient Shareds(OCC.Standard.Standard_Transient ent) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Shareds(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TColStd.TColStd_HSequenceOfTransient Sharings(OCC.Standard.Standard_Transient ent) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Sharings(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool IsLoaded() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_IsLoaded(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Same shape as ComputeGraph: enforce is forwarded, and the parameterless overload uses a
    /// separate native entry.
    /// </summary>
    public bool ComputeCheck(bool enforce) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ComputeCheck__SWIG_0(swigCPtr, enforce); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool ComputeCheck() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ComputeCheck__SWIG_1(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// MaxIdent returns an int fetched on each call; Item and ItemIdent below take and return the
    /// same kind of int identifier, and AddItem and AddNamedItem return one as well.
    /// </summary>
    public int MaxIdent() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_MaxIdent(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// The result is wrapped as a plain owning Standard_Transient whatever the item's concrete
    /// native type is.
    /// </summary>
    public OCC.Standard.Standard_Transient Item(int id) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Item(swigCPtr, id), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int ItemIdent(OCC.Standard.Standard_Transient item) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ItemIdent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// NamedItem has two overloads that differ by argument type, not count: this one marshals a
    /// managed string, the next passes the native pointer of a TCollection_HAsciiString obtained
    /// through getCPtr.
    /// </summary>
    public OCC.Standard.Standard_Transient NamedItem(string name) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NamedItem__SWIG_0(swigCPtr, name), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.Standard.Standard_Transient NamedItem(OCC.TCollection.TCollection_HAsciiString name) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NamedItem__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(name)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int NameIdent(string name) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NameIdent(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// HasName and Name both look up by the item's native pointer; Name wraps its result in a new
    /// owning TCollection_HAsciiString.
    /// </summary>
    public bool HasName(OCC.Standard.Standard_Transient item) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_HasName(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_HAsciiString Name(OCC.Standard.Standard_Transient item) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_Name(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Returns the int identifier produced natively for the added item; active is forwarded
    /// unchanged, while the overload below reaches a native entry without it.
    /// </summary>
    public int AddItem(OCC.Standard.Standard_Transient item, bool active) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_AddItem__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item), active); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int AddItem(OCC.Standard.Standard_Transient item) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_AddItem__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Like AddItem but also passes name; the overload without active reaches its own native entry.
    /// </summary>
    public int AddNamedItem(string name, OCC.Standard.Standard_Transient item, bool active) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_AddNamedItem__SWIG_0(swigCPtr, name, OCC.Standard.Standard_Transient.getCPtr(item), active); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int AddNamedItem(string name, OCC.Standard.Standard_Transient item) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_AddNamedItem__SWIG_1(swigCPtr, name, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Forwards mode for item and returns the native bool outcome unchanged.
    /// </summary>
    public bool SetActive(OCC.Standard.Standard_Transient item, bool mode) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetActive(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item), mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// RemoveNamedItem and RemoveName take a name string while RemoveItem takes the item's pointer;
    /// each returns the native bool outcome, which the caller must check because a false result is
    /// not turned into an exception.
    /// </summary>
    public bool RemoveNamedItem(string name) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_RemoveNamedItem(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool RemoveName(string name) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_RemoveName(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool RemoveItem(OCC.Standard.Standard_Transient item) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_RemoveItem(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// There is no return value, so a failure can only surface through the pending-exception check.
    /// </summary>
    public void ClearItems() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearItems(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// ItemLabel takes an int id; ItemNames and ItemNamesForLabel each return a new owning
    /// TColStd_HSequenceOfHAsciiString, one selected by a Standard_Type passed as its native
    /// pointer, the other by a label string.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString ItemLabel(int id) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ItemLabel(swigCPtr, id), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TColStd.TColStd_HSequenceOfHAsciiString ItemNames(OCC.Standard.Standard_Type type) { OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ItemNames(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(type)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TColStd.TColStd_HSequenceOfHAsciiString ItemNamesForLabel(string label) { OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ItemNamesForLabel(swigCPtr, label), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Both id and mode are forwarded; the two-argument overload reaches a separate native entry
    /// that omits mode.
    /// </summary>
    public int NextIdentForLabel(string label, int id, int mode) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NextIdentForLabel__SWIG_0(swigCPtr, label, id, mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int NextIdentForLabel(string label, int id) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NextIdentForLabel__SWIG_1(swigCPtr, label, id); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// statname and name are forwarded as strings and the result is wrapped as a plain owning
    /// Standard_Transient; the overload without name reaches its own native entry.
    /// </summary>
    public OCC.Standard.Standard_Transient NewParamFromStatic(string statname, string name) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NewParamFromStatic__SWIG_0(swigCPtr, statname, name), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.Standard.Standard_Transient NewParamFromStatic(string statname) { OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NewParamFromStatic__SWIG_1(swigCPtr, statname), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// TextParam maps an id to a new owning TCollection_HAsciiString, while TextValue below returns
    /// a TCollection_AsciiString wrapper, a different class, also created as owning.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString TextParam(int id) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TextParam(swigCPtr, id), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_AsciiString TextValue(OCC.TCollection.TCollection_HAsciiString par) { OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TextValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(par)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// NewTextParam with and without a name reach separate native entries; both return a new owning
    /// TCollection_HAsciiString wrapper.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString NewTextParam(string name) { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NewTextParam__SWIG_0(swigCPtr, name), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_HAsciiString NewTextParam() { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NewTextParam__SWIG_1(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Passes the parameter by native pointer and val as a string; the bool outcome is returned
    /// unchanged.
    /// </summary>
    public bool SetTextValue(OCC.TCollection.TCollection_HAsciiString par, string val) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetTextValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(par), val); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool ResetItemSelection(OCC.Standard.Standard_Transient item) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ResetItemSelection(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(item)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// onlydisp is forwarded as is; there is no return value to report whether anything was
    /// cleared.
    /// </summary>
    public void ClearShareOut(bool onlydisp) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearShareOut(swigCPtr, onlydisp); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// NbFinalModifiers, ChangeModifierRank and ListFinalModifiers all take formodel; passing the
    /// same value to each keeps them working on the same choice. ChangeModifierRank forwards before
    /// and after as given and reports the native bool outcome.
    /// </summary>
    public int NbFinalModifiers(bool formodel) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NbFinalModifiers(swigCPtr, formodel); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public bool ChangeModifierRank(bool formodel, int before, int after) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ChangeModifierRank(swigCPtr, formodel, before, after); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public void ClearFinalModifiers() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearFinalModifiers(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// FilePrefix, DefaultFileRoot and FileExtension each return a new owning
    /// TCollection_HAsciiString; the setters below take plain strings.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString FilePrefix() { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_FilePrefix(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_HAsciiString DefaultFileRoot() { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DefaultFileRoot(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_HAsciiString FileExtension() { OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_FileExtension(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public void SetFilePrefix(string name) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetFilePrefix(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// Unlike SetFilePrefix and SetFileExtension, this setter returns a bool from the native side,
    /// so its outcome can be checked.
    /// </summary>
    public bool SetDefaultFileRoot(string name) { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetDefaultFileRoot(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public void SetFileExtension(string name) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SetFileExtension(swigCPtr, name); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// GiveFileRoot and GiveFileComplete marshal file in and return a new managed string computed
    /// by the native session.
    /// </summary>
    public string GiveFileRoot(string file) { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveFileRoot(swigCPtr, file); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public string GiveFileComplete(string file) { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveFileComplete(swigCPtr, file); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Neither ClearFile nor EvaluateFile returns a value; errors reach the caller only as
    /// exceptions from the pending check.
    /// </summary>
    public void ClearFile() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ClearFile(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void EvaluateFile() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_EvaluateFile(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// NbFiles returns an int; FileModel and FileName take a num and wrap their results as owning
    /// objects, an Interface_InterfaceModel and a TCollection_AsciiString.
    /// </summary>
    public int NbFiles() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_NbFiles(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.Interface.Interface_InterfaceModel FileModel(int num) { OCC.Interface.Interface_InterfaceModel ret = new OCC.Interface.Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_FileModel(swigCPtr, num), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TCollection.TCollection_AsciiString FileName(int num) { OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_FileName(swigCPtr, num), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// record is forwarded; SentFiles below returns a new owning TColStd_HSequenceOfHAsciiString
    /// each time it is called.
    /// </summary>
    public void BeginSentFiles(bool record) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_BeginSentFiles(swigCPtr, record); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public OCC.TColStd.TColStd_HSequenceOfHAsciiString SentFiles() { OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SentFiles(swigCPtr), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Returns the native bool; no status enum is used here, unlike SendAll.
    /// </summary>
    public bool SendSplit() { bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SendSplit(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int MaxSendingCount() { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_MaxSendingCount(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// computegraph is forwarded unchanged and the int status is cast to IFSelect_ReturnStatus as
    /// in ReadFile; the one-argument overload reaches a native entry without computegraph.
    /// </summary>
    public IFSelect_ReturnStatus SendAll(string filename, bool computegraph) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SendAll__SWIG_0(swigCPtr, filename, computegraph); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (IFSelect_ReturnStatus)ret; }
    public IFSelect_ReturnStatus SendAll(string filename) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_SendAll__SWIG_1(swigCPtr, filename); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return (IFSelect_ReturnStatus)ret; }
    /// <summary>
    /// GiveList has three overloads, one taking an object pointer, one two strings and one a single
    /// string; each reaches a separate native entry and returns a new owning
    /// TColStd_HSequenceOfTransient.
    /// </summary>
    public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(OCC.Standard.Standard_Transient obj) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveList__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(obj)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(string first, string second) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveList__SWIG_1(swigCPtr, first, second), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public OCC.TColStd.TColStd_HSequenceOfTransient GiveList(string first) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveList__SWIG_2(swigCPtr, first), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// selname is marshalled as a string and ent passed by native pointer; the result is a new
    /// owning sequence wrapper.
    /// </summary>
    public OCC.TColStd.TColStd_HSequenceOfTransient GiveListFromList(string selname, OCC.Standard.Standard_Transient ent) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveListFromList(swigCPtr, selname, OCC.Standard.Standard_Transient.getCPtr(ent)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Both lists are passed by native pointer together with mode; the result is wrapped in a new
    /// owning sequence object, distinct from the l1 and l2 wrappers.
    /// </summary>
    public OCC.TColStd.TColStd_HSequenceOfTransient GiveListCombined(OCC.TColStd.TColStd_HSequenceOfTransient l1, OCC.TColStd.TColStd_HSequenceOfTransient l2, int mode) { OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_GiveListCombined(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(l1), OCC.Standard.Standard_Transient.getCPtr(l2), mode), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// QueryCheckStatus and QueryParent return ints straight from native code, with no conversion
    /// to an enum.
    /// </summary>
    public int QueryCheckStatus(OCC.Standard.Standard_Transient ent) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_QueryCheckStatus(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public int QueryParent(OCC.Standard.Standard_Transient entdad, OCC.Standard.Standard_Transient entson) { int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_QueryParent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(entdad), OCC.Standard.Standard_Transient.getCPtr(entson)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// use and mode are forwarded; the one-argument overload reaches a native entry without mode.
    /// </summary>
    public void TraceStatics(int use, int mode) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TraceStatics__SWIG_0(swigCPtr, use, mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void TraceStatics(int use) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TraceStatics__SWIG_1(swigCPtr, use); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// DumpShare and the ListItems overloads take no output stream, unlike DumpModel, DumpEntity
    /// and PrintEntityStatus, which pass the native pointer of a Standard_OStream wrapper.
    /// </summary>
    public void DumpShare() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DumpShare(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void ListItems(string label) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ListItems__SWIG_0(swigCPtr, label); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void ListItems() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ListItems__SWIG_1(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void ListFinalModifiers(bool formodel) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_ListFinalModifiers(swigCPtr, formodel); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// level is not inspected on the managed side; it and the stream pointer go straight to the
    /// native dump.
    /// </summary>
    public void DumpModel(int level, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DumpModel(swigCPtr, level, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// TraceDumpModel and TraceDumpEntity take no stream argument, unlike DumpModel and DumpEntity.
    /// </summary>
    public void TraceDumpModel(int mode) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TraceDumpModel(swigCPtr, mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void DumpEntity(OCC.Standard.Standard_Transient ent, int level, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DumpEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), level, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void PrintEntityStatus(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_PrintEntityStatus(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void TraceDumpEntity(OCC.Standard.Standard_Transient ent, int level) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TraceDumpEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), level); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// mode is forwarded; the parameterless overload reaches a native entry without it.
    /// </summary>
    public void EvaluateComplete(int mode) { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_EvaluateComplete__SWIG_0(swigCPtr, mode); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    public void EvaluateComplete() { OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_EvaluateComplete__SWIG_1(swigCPtr); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// Static and declared new, so it hides the base class member of the same name rather than
    /// overriding it; which version runs depends on the type named in the call.
    /// </summary>
    public static new string get_type_name() { string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_get_type_name(); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Builds a new owning IFSelect_WorkSession from whatever pointer the native DownCast returns
    /// for T; the wrapper is constructed before the pending check, so a native failure still throws
    /// instead of returning it.
    /// </summary>
    public static new IFSelect_WorkSession DownCast(OCC.Standard.Standard_Transient T) { IFSelect_WorkSession ret = new IFSelect_WorkSession(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    /// <summary>
    /// Like get_type_name and DownCast, this static member hides the base version; the returned
    /// Standard_Type wrapper is created as owning.
    /// </summary>
    public static new OCC.Standard.Standard_Type TypeOf() { OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IFSelect_WorkSession_TypeOf(), true); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  }
}
