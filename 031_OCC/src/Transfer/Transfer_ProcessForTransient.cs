/*
 * Exposes a native transfer-process object to C#. Each method passes its arguments to a matching
 * entry point in OCC.SWIG.OCCwrapCSharpPINVOKE, as native pointers or plain values, then rethrows
 * any error the native side left in SWIGPendingException before returning. The class declares no
 * fields of its own. Binding maps, roots, actor, messenger, trace level and check lists all live
 * in the native object reached through the inherited swigCPtr, so a setter and its getter meet
 * only through that native state. Every returned object is a new managed wrapper that owns its
 * native pointer. Overloads differ only in which numbered native entry point they call.
 */
namespace OCC.Transfer {
using System;

/// <summary>
/// Derives from Standard_Transient, so an instance can be passed anywhere a transient handle is
/// expected. For example, Standard_Transient.getCPtr accepts it, and DownCast accepts it as input.
/// </summary>
public class Transfer_ProcessForTransient : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object. Every public constructor below and DownCast pass true, so
  /// each managed object built here owns what it points to.
  /// </summary>
  public Transfer_ProcessForTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal step beyond what
  /// the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// nb is forwarded unchanged, with no managed range check. The native pointer from __SWIG_0 is
  /// handed to the pointer constructor before this body runs. If the native side reported an error,
  /// the throw here means the caller never receives the half-built object.
  /// </summary>
  public Transfer_ProcessForTransient(int nb) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_0(nb), true) {
    // Errors raised on the native side are recorded in SWIGPendingException rather than thrown
    // through the P/Invoke call. Checking Pending right after the call and throwing Retrieve()
    // surfaces the error at the call that caused it. Every method in this class repeats this step
    // in the same position. Removing it would leave the error pending and unreported here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the separate entry point __SWIG_1, which takes no size argument. Ownership is again taken
  /// with true.
  /// </summary>
  public Transfer_ProcessForTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The messenger is converted with Standard_Transient.getCPtr because Message_Messenger is itself
  /// a transient handle type. Its nb is forwarded as given.
  /// </summary>
  public Transfer_ProcessForTransient(OCC.Message.Message_Messenger printer, int nb) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(printer), nb), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same as the printer-and-size constructor but without nb, so it calls __SWIG_3 instead of
  /// __SWIG_2.
  /// </summary>
  public Transfer_ProcessForTransient(OCC.Message.Message_Messenger printer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ProcessForTransient__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(printer)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear and Clean are distinct native calls. Neither can reset managed state, because this class
  /// keeps none. Any effect is visible only through later native queries such as NbMapped or
  /// NbRoots.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clean() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Clean(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nb is passed through unchecked. Any rule on its range is enforced natively and reported
  /// through the pending-exception check.
  /// </summary>
  public void Resize(int nb) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Resize(swigCPtr, nb);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the actor's native handle pointer is passed on; the C# actor object is not stored here. A
  /// later Actor() call therefore returns a different wrapper object, even when it refers to the
  /// same native actor.
  /// </summary>
  public void SetActor(Transfer_ActorOfProcessForTransient actor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetActor(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(actor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh owning wrapper on every call. For example, a = p.Actor(); b = p.Actor(); gives
  /// ReferenceEquals(a, b) == false, so compare results through native state rather than C#
  /// identity.
  /// </summary>
  public Transfer_ActorOfProcessForTransient Actor() {
    // The wrapper is constructed before the pending check. If an error is pending, it is thrown
    // and this wrapper is never returned.
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Actor(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the binder recorded for start and wraps whatever pointer the native call returns in a
  /// new owning Transfer_Binder.
  /// </summary>
  public Transfer_Binder Find(OCC.Standard.Standard_Transient start) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Find(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call; nothing is computed on the managed side.
  /// </summary>
  public bool IsBound(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as IsBound but a separate native query. The two can give different answers for the
  /// same start, so neither stands in for the other.
  /// </summary>
  public bool IsAlreadyUsed(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsAlreadyUsed(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both start and binder cross as handle pointers. The managed binder object is not retained, so
  /// later lookups hand back new wrappers.
  /// </summary>
  public void Bind(OCC.Standard.Standard_Transient start, Transfer_Binder binder) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(binder));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same signature as Bind but calls its own entry point. Which one to use for an existing
  /// key is decided natively.
  /// </summary>
  public void Rebind(OCC.Standard.Standard_Transient start, Transfer_Binder binder) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Rebind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(binder));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result as is; the managed side does not track what was bound.
  /// </summary>
  public bool Unbind(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Unbind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single native call combines the lookup and the bind, so there is no managed gap between
  /// checking and binding.
  /// </summary>
  public Transfer_Binder FindElseBind(OCC.Standard.Standard_Transient start) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindElseBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the messenger held by the native object. Messenger() afterwards returns a new wrapper
  /// around the native messenger, not this C# instance.
  /// </summary>
  public void SetMessenger(OCC.Message.Message_Messenger messenger) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetMessenger(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(messenger));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Actor(), each call wraps the native result in a new owning object.
  /// </summary>
  public OCC.Message.Message_Messenger Messenger() {
    OCC.Message.Message_Messenger ret = new OCC.Message.Message_Messenger(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Messenger(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tracelev is forwarded unchanged, with no managed clamping. TraceLevel() reads back whatever
  /// the native object kept.
  /// </summary>
  public void SetTraceLevel(int tracelev) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetTraceLevel(swigCPtr, tracelev);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int TraceLevel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_TraceLevel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Message_Msg is converted with its own Message_Msg.getCPtr rather than
  /// Standard_Transient.getCPtr, because it is not passed as a transient handle. Only its native
  /// pointer crosses, and the C# object is not kept.
  /// </summary>
  public void SendFail(OCC.Standard.Standard_Transient start, OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendFail(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument handling as SendFail, sent to the warning entry point.
  /// </summary>
  public void SendWarning(OCC.Standard.Standard_Transient start, OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendWarning(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument handling as SendFail, sent to the general message entry point.
  /// </summary>
  public void SendMsg(OCC.Standard.Standard_Transient start, OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SendMsg(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# picks the overload by argument types. AddFail(s, "m", "o") calls __SWIG_0, AddFail(s, "m")
  /// calls __SWIG_1 and AddFail(s, msg) calls __SWIG_2, so leaving out orig selects a different
  /// native signature rather than sending an empty string.
  /// </summary>
  public void AddFail(OCC.Standard.Standard_Transient start, string mess, string orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form calls __SWIG_1 and passes no orig value at all.
  /// </summary>
  public void AddFail(OCC.Standard.Standard_Transient start, string mess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors the string forms of AddFail but targets the AddError entry points. There is no
  /// Message_Msg form of AddError.
  /// </summary>
  public void AddError(OCC.Standard.Standard_Transient start, string mess, string orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddError__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omitting orig selects AddError __SWIG_1 rather than passing a placeholder.
  /// </summary>
  public void AddError(OCC.Standard.Standard_Transient start, string mess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddError__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Message_Msg form of AddFail. amsg crosses through Message_Msg.getCPtr.
  /// </summary>
  public void AddFail(OCC.Standard.Standard_Transient start, OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddFail__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Warnings follow the same three-way overload mapping as AddFail: __SWIG_0 with orig, __SWIG_1
  /// without, and __SWIG_2 for a Message_Msg.
  /// </summary>
  public void AddWarning(OCC.Standard.Standard_Transient start, string mess, string orig) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess, orig);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(OCC.Standard.Standard_Transient start, string mess) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), mess);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddWarning(OCC.Standard.Standard_Transient start, OCC.Message.Message_Msg amsg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddWarning__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_Msg.getCPtr(amsg));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pref is handed to the native call unchanged. The one-argument overload calls a different entry
  /// point instead of sending a default string.
  /// </summary>
  public void Mend(OCC.Standard.Standard_Transient start, string pref) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), pref);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls Mend __SWIG_1, which takes no prefix argument.
  /// </summary>
  public void Mend(OCC.Standard.Standard_Transient start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mend__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning Interface_Check wrapper around the native result for start.
  /// </summary>
  public OCC.Interface.Interface_Check Check(OCC.Standard.Standard_Transient start) {
    OCC.Interface.Interface_Check ret = new OCC.Interface.Interface_Check(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Check(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both start and res cross as handle pointers. FindTransient reads the association back
  /// natively.
  /// </summary>
  public void BindTransient(OCC.Standard.Standard_Transient start, OCC.Standard.Standard_Transient res) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_BindTransient(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(res));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is always wrapped as the base type Standard_Transient, whatever the native object's
  /// real type. To get a typed wrapper, the caller passes it to a DownCast such as the one at the
  /// end of this class.
  /// </summary>
  public OCC.Standard.Standard_Transient FindTransient(OCC.Standard.Standard_Transient start) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindTransient(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only start; results for it are added afterwards, one per call, through AddMultiple.
  /// </summary>
  public void BindMultiple(OCC.Standard.Standard_Transient start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_BindMultiple(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call passes one res for start. For example, three calls with r1, r2, r3 hand three
  /// separate results to the native side.
  /// </summary>
  public void AddMultiple(OCC.Standard.Standard_Transient start, OCC.Standard.Standard_Transient res) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AddMultiple(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(res));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// val is passed as its handle pointer, not as ref or out. After the call the caller's C#
  /// variable still refers to the same wrapper object, and on the managed side only the returned
  /// bool reports the outcome.
  /// </summary>
  public bool FindTypedTransient(OCC.Standard.Standard_Transient start, OCC.Standard.Standard_Type atype, OCC.Standard.Standard_Transient val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_FindTypedTransient(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(atype), OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument handling as FindTypedTransient, but the lookup starts from a binder instead of a
  /// start object.
  /// </summary>
  public bool GetTypedTransient(Transfer_Binder binder, OCC.Standard.Standard_Type atype, OCC.Standard.Standard_Transient val) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_GetTypedTransient(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(binder), OCC.Standard.Standard_Transient.getCPtr(atype), OCC.Standard.Standard_Transient.getCPtr(val));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count from the native map on each call; nothing is cached, so the value reflects
  /// binds and unbinds made since the last call.
  /// </summary>
  public int NbMapped() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NbMapped(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed through unchecked. An out-of-range value is handled natively and surfaces only
  /// through the pending-exception check. The item comes back as a new owning Standard_Transient
  /// wrapper.
  /// </summary>
  public OCC.Standard.Standard_Transient Mapped(int num) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Mapped(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index returned here is meant to be fed back into Mapped or MapItem. It is an int taken
  /// directly from the native call.
  /// </summary>
  public int MapIndex(OCC.Standard.Standard_Transient start) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_MapIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the binder stored at num in a new owning Transfer_Binder. The range handling is the same
  /// as in Mapped.
  /// </summary>
  public Transfer_Binder MapItem(int num) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_MapItem(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Records start natively. NbRoots, Root, RootItem and RootIndex read the result back.
  /// </summary>
  public void SetRoot(OCC.Standard.Standard_Transient start) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetRoot(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored in the native object only. This wrapper never reads it back.
  /// </summary>
  public void SetRootManagement(bool stat) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetRootManagement(swigCPtr, stat);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with Root and RootItem. The count is read fresh on each call.
  /// </summary>
  public int NbRoots() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NbRoots(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is forwarded unchanged. Each call returns a new owning Standard_Transient wrapper for that
  /// root.
  /// </summary>
  public OCC.Standard.Standard_Transient Root(int num) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Root(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Root, but wraps the binder for the root at num instead of the root object itself.
  /// </summary>
  public Transfer_Binder RootItem(int num) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootItem(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the native index of start among the roots, for use with Root or RootItem.
  /// </summary>
  public int RootIndex(OCC.Standard.Standard_Transient start) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootIndex(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain int read from the native object, with no managed bookkeeping.
  /// </summary>
  public int NestingLevel() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_NestingLevel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native call. NestingLevel only reports the effect afterwards.
  /// </summary>
  public void ResetNestingLevel() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResetNestingLevel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for start without binding anything on the managed side.
  /// </summary>
  public bool Recognize(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Recognize(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The progress range crosses through Message_ProgressRange.getCPtr. The returned binder is
  /// wrapped as a new owning object.
  /// </summary>
  public Transfer_Binder Transferring(OCC.Standard.Standard_Transient start, OCC.Message.Message_ProgressRange theProgress) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transferring__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omitting theProgress selects Transferring __SWIG_1 rather than passing a progress placeholder.
  /// </summary>
  public Transfer_Binder Transferring(OCC.Standard.Standard_Transient start) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transferring__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same arguments as Transferring but returns only the native bool instead of a binder.
  /// </summary>
  public bool Transfer(OCC.Standard.Standard_Transient start, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transfer__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls Transfer __SWIG_1 with no progress pointer.
  /// </summary>
  public bool Transfer(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_Transfer__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively. ErrorHandle reads the same flag back.
  /// </summary>
  public void SetErrorHandle(bool err) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_SetErrorHandle(swigCPtr, err);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ErrorHandle() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ErrorHandle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// level and mode are forwarded unchanged. binder and start cross as handle pointers.
  /// </summary>
  public void StartTrace(Transfer_Binder binder, OCC.Standard.Standard_Transient start, int level, int mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_StartTrace(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(binder), OCC.Standard.Standard_Transient.getCPtr(start), level, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual so a managed subclass can replace it for managed callers. S is an opaque
  /// stream wrapper, and only its native pointer is passed.
  /// </summary>
  public virtual void PrintTrace(OCC.Standard.Standard_Transient start, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_PrintTrace(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// alevel is passed through as given, and the native bool is returned unchanged.
  /// </summary>
  public bool IsLooping(int alevel) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsLooping(swigCPtr, alevel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// withstart is forwarded to RootResult __SWIG_0. The iterator comes back as a new owning
  /// wrapper.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient RootResult(bool withstart) {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootResult__SWIG_0(swigCPtr, withstart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The no-argument form calls __SWIG_1 and passes no withstart value.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient RootResult() {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RootResult__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as RootResult but over the complete result set. withstart selects __SWIG_0.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient CompleteResult(bool withstart) {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CompleteResult__SWIG_0(swigCPtr, withstart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls CompleteResult __SWIG_1 without a withstart value.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient CompleteResult() {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CompleteResult__SWIG_1(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning iterator wrapper built from the native AbnormalResult call.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient AbnormalResult() {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_AbnormalResult(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// erronly is forwarded unchanged. The resulting check iterator is wrapped as a new owning
  /// object.
  /// </summary>
  public OCC.Interface.Interface_CheckIterator CheckList(bool erronly) {
    OCC.Interface.Interface_CheckIterator ret = new OCC.Interface.Interface_CheckIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckList(swigCPtr, erronly), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start, level and withstart all go to ResultOne __SWIG_0. The two-argument overload calls
  /// __SWIG_1 without withstart.
  /// </summary>
  public Transfer_IteratorOfProcessForTransient ResultOne(OCC.Standard.Standard_Transient start, int level, bool withstart) {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResultOne__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level, withstart), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Transfer_IteratorOfProcessForTransient ResultOne(OCC.Standard.Standard_Transient start, int level) {
    Transfer_IteratorOfProcessForTransient ret = new Transfer_IteratorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_ResultOne__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same start and level pair as ResultOne, plus erronly, and returns a check iterator
  /// instead of a result iterator.
  /// </summary>
  public OCC.Interface.Interface_CheckIterator CheckListOne(OCC.Standard.Standard_Transient start, int level, bool erronly) {
    OCC.Interface.Interface_CheckIterator ret = new OCC.Interface.Interface_CheckIterator(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckListOne(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level, erronly), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers the emptiness question natively, without building a CheckListOne iterator on the
  /// managed side.
  /// </summary>
  public bool IsCheckListEmpty(OCC.Standard.Standard_Transient start, int level, bool erronly) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_IsCheckListEmpty(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level, erronly);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compute is forwarded to RemoveResult __SWIG_0. The shorter overload calls __SWIG_1 with no
  /// compute value.
  /// </summary>
  public void RemoveResult(OCC.Standard.Standard_Transient start, int level, bool compute) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RemoveResult__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level, compute);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveResult(OCC.Standard.Standard_Transient start, int level) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_RemoveResult__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), level);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, but this body forwards straight to the native entry point. An override
  /// changes the result only for calls made through the managed object.
  /// </summary>
  public virtual int CheckNum(OCC.Standard.Standard_Transient start) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_CheckNum(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is passed. The string comes directly from the native call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any transient handle to this class through the native DownCast. The pointer it
  /// returns is always wrapped with ownership true, using the pointer constructor.
  /// </summary>
  public static Transfer_ProcessForTransient DownCast(OCC.Standard.Standard_Transient T) {
    Transfer_ProcessForTransient ret = new Transfer_ProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; returns a new owning Standard_Type wrapper built from the native TypeOf result.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ProcessForTransient_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
