/*
 * Wraps a native interface-model object in a C# class. Each instance method passes the stored
 * native handle (swigCPtr) and its arguments, turned into raw pointers, to a matching entry point
 * in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException and rethrows whatever the native
 * side left pending, before any value is returned. Native objects come back as new wrapper
 * instances built with ownership set to true, while ints, bools and strings pass through as the
 * marshaller delivers them. Overloads with fewer parameters call their own entry points instead of
 * filling defaults in C#, and static members take no handle at all.
 */
namespace OCC.Interface {
using System;

/// <summary>
/// Derives from Standard_Transient, so wherever a model has to be handed to native code
/// (GetFromAnother, SetTemplate), it is turned into a pointer through Standard_Transient.getCPtr,
/// like any other transient.
/// </summary>
public class Interface_InterfaceModel : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the raw pointer and the ownership flag straight to the base class and does no other
  /// work. Every place in this class that builds a model wrapper (NewEmptyModel, Template,
  /// DownCast) passes true for the flag.
  /// </summary>
  public Interface_InterfaceModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no release step of its own to whatever the
  /// base class does when it calls this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Forwards the handle to the native destroy entry point and changes no field of this C# object
  /// itself. Other methods called afterwards still pass the same swigCPtr.
  /// </summary>
  public void Destroy() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Destroy(swigCPtr);
    // Every forward in this class uses this same pattern: the native call runs first, then Pending
    // is read and Retrieve() is thrown. A native failure therefore appears as a C# exception at
    // the call site and not as a bad return value. Anything computed by the call, including a
    // wrapper already built, is dropped when the throw happens.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool DispatchStatus() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DispatchStatus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual. This C# body calls only its own entry point and does not call ClearEntities,
  /// ClearLabels or ClearHeader, so a C# override of any of those three is not reached through
  /// Clear.
  /// </summary>
  public virtual void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearEntities() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearEntities(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearLabels() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearLabels(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearHeader() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearHeader(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged, with no range check here. It pairs with Value(num) and the
  /// other num-based methods, which take their index as a plain int that this wrapper does not
  /// check either.
  /// </summary>
  public int NbEntities() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NbEntities(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contains and Number both turn the entity into a raw pointer with Standard_Transient.getCPtr.
  /// The answer depends only on the native object that pointer names, not on which C# wrapper
  /// instance was passed in.
  /// </summary>
  public bool Contains(OCC.Standard.Standard_Transient anentity) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Contains(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Number(OCC.Standard.Standard_Transient anentity) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Number(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Transient wrapper on every call, so two calls with the same num
  /// give two distinct C# objects. The result is always typed as the base transient, and a caller
  /// needing a derived wrapper must convert it itself.
  /// </summary>
  public OCC.Standard.Standard_Transient Value(int num) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Value(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NbTypes and the two Type overloads take the entity as a pointer. The one-argument Type calls
  /// the separate entry point Type__SWIG_1 instead of passing a default num from C#.
  /// </summary>
  public int NbTypes(OCC.Standard.Standard_Transient ent) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NbTypes(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The num argument goes to native code unchecked. The returned Standard_Type is a new owning
  /// wrapper on each call, exactly as for Value.
  /// </summary>
  public OCC.Standard.Standard_Type Type(OCC.Standard.Standard_Transient ent, int num) {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Type__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Type Type(OCC.Standard.Standard_Transient ent) {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Type__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two TypeName overloads reach different entry points (TypeName__SWIG_0 and
  /// TypeName__SWIG_1). The value of complete used by the shorter overload is therefore decided
  /// natively and is not visible here.
  /// </summary>
  public string TypeName(OCC.Standard.Standard_Transient ent, bool complete) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_TypeName__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), complete);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string TypeName(OCC.Standard.Standard_Transient ent) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_TypeName__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no model handle. The string goes in and comes out through P/Invoke
  /// marshalling alone, and this object's state plays no part.
  /// </summary>
  public static string ClassName(string typnam) {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClassName(typnam);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns a plain int, and the conversion to Interface_DataState happens only
  /// after the exception check passes.
  /// </summary>
  public Interface_DataState EntityState(int num) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_EntityState(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast does not check its value, so an int the enum has no named member for still
    // comes through, as an unnamed Interface_DataState value, not as an error.
    return (Interface_DataState)ret;
  }

  /// <summary>
  /// IsReportEntity and ReportEntity each come as a pair, with and without semantic. The shorter
  /// forms call the __SWIG_1 entry points, so their semantic choice is made on the native side.
  /// </summary>
  public bool IsReportEntity(int num, bool semantic) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_IsReportEntity__SWIG_0(swigCPtr, num, semantic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsReportEntity(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_IsReportEntity__SWIG_1(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning Interface_ReportEntity wrapper. It is built before the pending-exception
  /// check, so if that check throws, the wrapper is discarded without reaching the caller.
  /// </summary>
  public Interface_ReportEntity ReportEntity(int num, bool semantic) {
    Interface_ReportEntity ret = new Interface_ReportEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ReportEntity__SWIG_0(swigCPtr, num, semantic), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_ReportEntity ReportEntity(int num) {
    Interface_ReportEntity ret = new Interface_ReportEntity(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ReportEntity__SWIG_1(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsErrorEntity(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_IsErrorEntity(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRedefinedContent(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_IsRedefinedContent(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ClearReportEntity, SetReportEntity and AddReportEntity return the native bool unchanged. The
  /// caller has to read it, because this wrapper turns no false result into an exception.
  /// </summary>
  public bool ClearReportEntity(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ClearReportEntity(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The report is passed through Standard_Transient.getCPtr, not through a getCPtr of its own
  /// class. Interface_ReportEntity must therefore convert to Standard_Transient for this to
  /// compile.
  /// </summary>
  public bool SetReportEntity(int num, Interface_ReportEntity rep) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_SetReportEntity(swigCPtr, num, OCC.Standard.Standard_Transient.getCPtr(rep));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two AddReportEntity overloads differ only in whether semantic is sent. The shorter one
  /// calls AddReportEntity__SWIG_1 and supplies nothing from C#.
  /// </summary>
  public bool AddReportEntity(Interface_ReportEntity rep, bool semantic) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_AddReportEntity__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(rep), semantic);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool AddReportEntity(Interface_ReportEntity rep) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_AddReportEntity__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(rep));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsUnknownEntity(int num) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_IsUnknownEntity(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator goes in through Interface_CheckIterator.getCPtr, so native code works on the same
  /// iterator object the caller holds. The clear flag goes in as is, and the one-argument overload
  /// omits it by calling FillSemanticChecks__SWIG_1.
  /// </summary>
  public void FillSemanticChecks(Interface_CheckIterator checks, bool clear) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_FillSemanticChecks__SWIG_0(swigCPtr, Interface_CheckIterator.getCPtr(checks), clear);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FillSemanticChecks(Interface_CheckIterator checks) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_FillSemanticChecks__SWIG_1(swigCPtr, Interface_CheckIterator.getCPtr(checks));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasSemanticChecks() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_HasSemanticChecks(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs both num and syntactic, with no shorter overload. Each call returns a new owning
  /// Interface_Check wrapper.
  /// </summary>
  public Interface_Check Check(int num, bool syntactic) {
    Interface_Check ret = new Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Check(swigCPtr, num, syntactic), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, and passes nbent as a plain int with no check in C#. A negative or huge value reaches
  /// native code unchanged.
  /// </summary>
  public virtual void Reservate(int nbent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Reservate(swigCPtr, nbent);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual. A subclass that overrides it in C# changes only calls made through this wrapper type;
  /// the base body forwards just the entity pointer.
  /// </summary>
  public virtual void AddEntity(OCC.Standard.Standard_Transient anentity) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_AddEntity(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(anentity));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a position and an entity. Neither is checked here: nument goes as an int and anent as
  /// the pointer from getCPtr.
  /// </summary>
  public void ReplaceEntity(int nument, OCC.Standard.Standard_Transient anent) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ReplaceEntity(swigCPtr, nument, OCC.Standard.Standard_Transient.getCPtr(anent));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter ReverseOrders calls ReverseOrders__SWIG_1, so the value of after that it uses is
  /// chosen natively and not in C#.
  /// </summary>
  public void ReverseOrders(int after) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ReverseOrders__SWIG_0(swigCPtr, after);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReverseOrders() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ReverseOrders__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeOrder with two arguments calls ChangeOrder__SWIG_1, not this overload with a count
  /// filled in. The count it ends up using is not set in C#.
  /// </summary>
  public void ChangeOrder(int oldnum, int newnum, int count) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ChangeOrder__SWIG_0(swigCPtr, oldnum, newnum, count);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeOrder(int oldnum, int newnum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ChangeOrder__SWIG_1(swigCPtr, oldnum, newnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator goes in by its own getCPtr, so native code reads the caller's
  /// Interface_EntityIterator object directly.
  /// </summary>
  public void GetFromTransfer(Interface_EntityIterator aniter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_GetFromTransfer(swigCPtr, Interface_EntityIterator.getCPtr(aniter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual. The other model goes in through Standard_Transient.getCPtr, which works because
  /// Interface_InterfaceModel derives from Standard_Transient.
  /// </summary>
  public virtual void GetFromAnother(Interface_InterfaceModel other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_GetFromAnother(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual. The C# result is always a plain Interface_InterfaceModel wrapper, so whatever type
  /// the native object has, callers see only this class's members unless they convert it.
  /// </summary>
  public virtual Interface_InterfaceModel NewEmptyModel() {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NewEmptyModel(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetCategoryNumber returns the native bool as is. CategoryNumber takes the same kind of num and
  /// returns the stored int with no check in C#.
  /// </summary>
  public bool SetCategoryNumber(int num, int val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_SetCategoryNumber(swigCPtr, num, val);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int CategoryNumber(int num) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_CategoryNumber(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills an iterator that the caller supplies. Entities below instead returns a new owning
  /// iterator, so use FillIterator to reuse an existing Interface_EntityIterator.
  /// </summary>
  public void FillIterator(Interface_EntityIterator iter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_FillIterator(swigCPtr, Interface_EntityIterator.getCPtr(iter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_EntityIterator Entities() {
    Interface_EntityIterator ret = new Interface_EntityIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Entities(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports with semantic calls Reports__SWIG_0, and the overload without it calls
  /// Reports__SWIG_1. Each returns a new owning iterator.
  /// </summary>
  public Interface_EntityIterator Reports(bool semantic) {
    Interface_EntityIterator ret = new Interface_EntityIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Reports__SWIG_0(swigCPtr, semantic), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_EntityIterator Reports() {
    Interface_EntityIterator ret = new Interface_EntityIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Reports__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GlobalCheck has the same split as Reports: the shorter overload calls GlobalCheck__SWIG_1 and
  /// leaves syntactic to the native side.
  /// </summary>
  public Interface_Check GlobalCheck(bool syntactic) {
    Interface_Check ret = new Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_GlobalCheck__SWIG_0(swigCPtr, syntactic), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check GlobalCheck() {
    Interface_Check ret = new Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_GlobalCheck__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check goes in as a pointer through Standard_Transient.getCPtr, and the wrapper sends
  /// nothing else.
  /// </summary>
  public void SetGlobalCheck(Interface_Check ach) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_SetGlobalCheck(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ach));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual. It forwards the check pointer and returns nothing, so any outcome has to be read from
  /// the Interface_Check object afterwards or come back as a thrown pending exception.
  /// </summary>
  public virtual void VerifyCheck(Interface_Check ach) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_VerifyCheck(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ach));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both DumpHeader overloads are virtual and separate in C#. A subclass that overrides only one
  /// of them leaves the other forwarding straight to its own entry point. The stream is an opaque
  /// SWIGTYPE_p_Standard_OStream that the caller has to obtain elsewhere.
  /// </summary>
  public virtual void DumpHeader(OCC.SWIG.SWIGTYPE_p_Standard_OStream S, int level) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S), level);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpHeader(OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DumpHeader__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, unlike PrintLabel and PrintToLog. The two-argument overload calls Print__SWIG_1
  /// and passes no mode.
  /// </summary>
  public void Print(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream s, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Print__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(s), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream s) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Print__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(s));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PrintLabel and PrintToLog are virtual and take the same entity and stream pointers. Each calls
  /// its own entry point, and neither calls the other in C#.
  /// </summary>
  public virtual void PrintLabel(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_PrintLabel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void PrintToLog(OCC.Standard.Standard_Transient ent, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_PrintToLog(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual. It returns a new owning TCollection_HAsciiString wrapper, not a C# string, so turning
  /// it into text is left to that class.
  /// </summary>
  public virtual OCC.TCollection.TCollection_HAsciiString StringLabel(OCC.Standard.Standard_Transient ent) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_StringLabel(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three NextNumberForLabel overloads are all virtual and reach three entry points (__SWIG_0,
  /// __SWIG_1 and __SWIG_2). Overriding one does not change the other two, and the omitted lastnum
  /// and exact are supplied natively.
  /// </summary>
  public virtual int NextNumberForLabel(string label, int lastnum, bool exact) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_0(swigCPtr, label, lastnum, exact);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops exact and calls __SWIG_1 without going through the three-argument overload, so an
  /// override of that overload is not used here.
  /// </summary>
  public virtual int NextNumberForLabel(string label, int lastnum) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_1(swigCPtr, label, lastnum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends only the label through __SWIG_2. Both lastnum and exact come from the native side.
  /// </summary>
  public virtual int NextNumberForLabel(string label) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_NextNumberForLabel__SWIG_2(swigCPtr, label);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HasTemplate, Template, SetTemplate and ListTemplates are static and take no model handle.
  /// Whatever registry of names they share therefore lives on the native side and not in any C#
  /// instance.
  /// </summary>
  public static bool HasTemplate(string name) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_HasTemplate(name);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as an owning Interface_InterfaceModel for whatever name is given. What
  /// comes back when the name is unknown depends on native code, so HasTemplate exists as the way
  /// to check first.
  /// </summary>
  public static Interface_InterfaceModel Template(string name) {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_Template(name), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The model goes in as a Standard_Transient pointer together with the name. The native bool
  /// comes back unchanged and is not turned into an exception.
  /// </summary>
  public static bool SetTemplate(string name, Interface_InterfaceModel model) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_SetTemplate(name, OCC.Standard.Standard_Transient.getCPtr(model));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning sequence wrapper on each call, built from native data. Later SetTemplate
  /// calls do not show up in a sequence obtained earlier unless native code shares it.
  /// </summary>
  public static OCC.TColStd.TColStd_HSequenceOfHAsciiString ListTemplates() {
    OCC.TColStd.TColStd_HSequenceOfHAsciiString ret = new OCC.TColStd.TColStd_HSequenceOfHAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_ListTemplates(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and only marshals the native type-name string. No instance is needed.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds an owning Interface_InterfaceModel wrapper from whatever pointer native code
  /// returns. The result should be checked before use whenever T may not be a model.
  /// </summary>
  public static Interface_InterfaceModel DownCast(OCC.Standard.Standard_Transient T) {
    Interface_InterfaceModel ret = new Interface_InterfaceModel(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and returns a new owning Standard_Transient wrapper... rather, a new owning
  /// Standard_Type wrapper on each call, so successive results are distinct C# objects.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Interface_InterfaceModel_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
