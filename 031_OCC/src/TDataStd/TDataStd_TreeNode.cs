/*
 * Exposes tree-node operations on document labels to C# by forwarding each call to a native
 * function in OCCwrapCSharpPINVOKE, passing this object's swigCPtr and the raw pointers of any
 * argument objects. Every forwarding method keeps the same order: call native code, check
 * SWIGPendingException.Pending and rethrow what the native side recorded, and only then return the
 * result, so a native failure surfaces as a C# exception instead of a meaningless value. Methods
 * that return a node, GUID or type wrap the returned pointer in a new C# object built with
 * cMemoryOwn set to true. The class keeps no fields of its own, so every query and link setter
 * reads or changes only the native object.
 */
using System;
using OCC.TDF;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TDataStd {
/// <summary>
/// Node arguments in this class are passed through Standard_Transient.getCPtr, which relies on this
/// type deriving from TDF_Attribute.
/// </summary>
public class TDataStd_TreeNode : TDF_Attribute {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper is responsible for
  /// releasing it, and every factory and accessor in this class passes true.
  /// </summary>
  public TDataStd_TreeNode(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Empty override, so this class adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused(){ }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Unlike Set, no new wrapper is created here; T's existing pointer is handed to native code, and
  /// the bool comes straight back after the pending-exception check.
  /// </summary>
  static public bool Find(TDF_Label L, TDataStd_TreeNode T) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Find(TDF_Label.getCPtr(L), Standard_Transient.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh owning wrapper on each call, so two calls on the same label give two distinct
  /// C# objects even if native code returns the same node.
  /// </summary>
  static public TDataStd_TreeNode Set(TDF_Label L) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_0(TDF_Label.getCPtr(L)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the one-argument Set except that the GUID's pointer is forwarded too, reaching the
  /// native overload that takes an explicit tree ID.
  /// </summary>
  static public TDataStd_TreeNode Set(TDF_Label L, Standard_GUID ExplicitTreeID) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_1(TDF_Label.getCPtr(L), Standard_GUID.getCPtr(ExplicitTreeID)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/*
Constructor
*/ 
  public TDataStd_TreeNode() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_TreeNode(), true) {
    // Runs after the chained constructor has already wrapped the new native pointer, so a pending
    // exception is thrown before the caller ever receives the object.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A false result is returned as is and not turned into an exception, so callers of Append,
  /// Prepend, InsertBefore, InsertAfter and Remove must test the bool themselves.
  /// </summary>
  public bool Append(TDataStd_TreeNode Child) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Append(swigCPtr, Standard_Transient.getCPtr(Child));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Prepend(TDataStd_TreeNode Child) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Prepend(swigCPtr, Standard_Transient.getCPtr(Child));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This node goes first and Node second in the native call, so swapping receiver and argument
  /// makes a different call.
  /// </summary>
  public bool InsertBefore(TDataStd_TreeNode Node) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertBefore(swigCPtr, Standard_Transient.getCPtr(Node));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InsertAfter(TDataStd_TreeNode Node) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertAfter(swigCPtr, Standard_Transient.getCPtr(Node));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Remove(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Depth() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Depth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// allLevels is forwarded unchanged to its own native entry point.
  /// </summary>
  public int NbChildren(bool allLevels) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_0(swigCPtr, allLevels);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point rather than passing a default for allLevels from C#, so
  /// its count is whatever that entry point defines.
  /// </summary>
  public int NbChildren() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This node is the receiver and of is the argument; IsDescendant below takes the same order, so
  /// the two are not interchangeable by swapping arguments.
  /// </summary>
  public bool IsAscendant(TDataStd_TreeNode of) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsAscendant(swigCPtr, Standard_Transient.getCPtr(of));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDescendant(TDataStd_TreeNode of) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsDescendant(swigCPtr, Standard_Transient.getCPtr(of));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRoot() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsRoot(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new C# object, never null, so testing the result for null cannot show whether
  /// the native node is valid.
  /// </summary>
  public TDataStd_TreeNode Root() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Root(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsFather(TDataStd_TreeNode of) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsFather(swigCPtr, Standard_Transient.getCPtr(of));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsChild(TDataStd_TreeNode of) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsChild(swigCPtr, Standard_Transient.getCPtr(of));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFather() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFather(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Father never returns null from C#, so call HasFather first; a null check on the result cannot
  /// detect a missing father.
  /// </summary>
  public TDataStd_TreeNode Father() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Father(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNext() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasNext(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair with HasNext for the same reason as Father: the returned wrapper object is never null.
  /// </summary>
  public TDataStd_TreeNode Next() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Next(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasPrevious() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasPrevious(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair with HasPrevious; the wrapper is always constructed whatever pointer native code returns.
  /// </summary>
  public TDataStd_TreeNode Previous() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Previous(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFirst() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair with HasFirst; the result is always a new owning wrapper.
  /// </summary>
  public TDataStd_TreeNode First() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLast() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair with HasLast; the result is always a new owning wrapper.
  /// </summary>
  public TDataStd_TreeNode Last() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches a native function separate from the one Last uses, with the same new-owning-wrapper
  /// pattern on the C# side.
  /// </summary>
  public TDataStd_TreeNode FindLast() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_FindLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a native failure can only show up through the pending-exception check.
  /// </summary>
  public void SetTreeID(Standard_GUID explicitID) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetTreeID(swigCPtr, Standard_GUID.getCPtr(explicitID));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes one link on the native node only; since no C# state is kept, later calls such as
  /// Father read the new value straight from native code.
  /// </summary>
  public void SetFather(TDataStd_TreeNode F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFather(swigCPtr, Standard_Transient.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNext(TDataStd_TreeNode F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetNext(swigCPtr, Standard_Transient.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrevious(TDataStd_TreeNode F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetPrevious(swigCPtr, Standard_Transient.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFirst(TDataStd_TreeNode F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFirst(swigCPtr, Standard_Transient.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLast(TDataStd_TreeNode F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetLast(swigCPtr, Standard_Transient.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base attribute hook, so undo handling through a TDF_Attribute reference reaches
  /// the tree-node native function; forceIt is forwarded unchanged.
  /// </summary>
  public override bool BeforeUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point rather than passing a default forceIt from C#.
  /// </summary>
  public override bool BeforeUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_1(swigCPtr, Standard_Transient.getCPtr(anAttDelta));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors BeforeUndo: forceIt is forwarded unchanged and the result is the native bool.
  /// </summary>
  public override bool AfterUndo(TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_1(swigCPtr, Standard_Transient.getCPtr(anAttDelta));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed by its native pointer, so native code writes the dump into the stream
  /// theOStream wraps; theDepth is forwarded unchanged.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point with no depth argument, so its depth is decided by native code,
  /// not by a C# default.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  static public string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning GUID wrapper on each call, so ReferenceEquals on two results is false even
  /// when they hold the same GUID.
  /// </summary>
  static public Standard_GUID GetDefaultTreeId() {
    Standard_GUID ret = new Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_GetDefaultTreeId(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base DownCast, so calls through this class return this type; the
  /// result is never null, so a null test cannot reveal a failed cast.
  /// </summary>
  static new public TDataStd_TreeNode DownCast(Standard_Transient T) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on each call.
  /// </summary>
  static public Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TDataStd_TreeNode_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
