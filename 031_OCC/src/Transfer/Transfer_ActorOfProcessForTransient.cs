/*
 * Wraps a native transfer actor so managed code can call its recognition, transfer and chaining
 * operations. Every member forwards to one entry point in OCC.SWIG.OCCwrapCSharpPINVOKE, passing
 * the native pointer of this object and of each argument. After the native call it checks
 * SWIGPendingException and rethrows any exception the native side left pending, before returning
 * anything. Native objects that come back are wrapped in fresh managed wrappers built with the
 * ownership flag set to true.
 */
namespace OCC.Transfer {
using System;

public class Transfer_ActorOfProcessForTransient : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the raw pointer and ownership flag straight to the Standard_Transient base; the methods
  /// below use this constructor to wrap pointers returned from native calls.
  /// </summary>
  public Transfer_ActorOfProcessForTransient(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so nothing extra runs here for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a new native actor and owns it; the pending-exception check runs only after the
  /// chained constructor has already stored the pointer.
  /// </summary>
  public Transfer_ActorOfProcessForTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Transfer_ActorOfProcessForTransient(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the native pointer of start to the native actor and returns its answer unchanged once no
  /// exception is pending.
  /// </summary>
  public virtual bool Recognize(OCC.Standard.Standard_Transient start) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Recognize(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload also forwards a progress range; the overload without one reaches a separate
  /// native entry point, so what it does in place of a range is decided natively.
  /// </summary>
  public virtual Transfer_Binder Transferring(OCC.Standard.Standard_Transient start, Transfer_ProcessForTransient TP, OCC.Message.Message_ProgressRange theProgress) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Transferring__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP), OCC.Message.Message_ProgressRange.getCPtr(theProgress)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Transfer_Binder Transferring(OCC.Standard.Standard_Transient start, Transfer_ProcessForTransient TP) {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Transferring__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(start), OCC.Standard.Standard_Transient.getCPtr(TP)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes res to the native side and returns a new owning wrapper around the simple binder it
  /// produces.
  /// </summary>
  public Transfer_SimpleBinderOfTransient TransientResult(OCC.Standard.Standard_Transient res) {
    Transfer_SimpleBinderOfTransient ret = new Transfer_SimpleBinderOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_TransientResult(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(res)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new managed wrapper around whatever binder the native side hands back.
  /// </summary>
  public Transfer_Binder NullResult() {
    Transfer_Binder ret = new Transfer_Binder(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_NullResult(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two SetLast overloads map to distinct native entry points; the parameterless one sends no
  /// mode, so its effect is fixed natively, and IsLast reads the flag back.
  /// </summary>
  public void SetLast(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetLast__SWIG_0(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetLast__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsLast() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_IsLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetNext and Next link actors on the native side; Next builds a new wrapper on every call, so
  /// two calls give two distinct managed objects even when they refer to the same native actor.
  /// </summary>
  public void SetNext(Transfer_ActorOfProcessForTransient next) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_SetNext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(next));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Transfer_ActorOfProcessForTransient Next() {
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_Next(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These statics are declared new and hide the base-class versions, so which type name, cast or
  /// type descriptor you get depends on the static type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns, with ownership set, and does not check it
  /// here.
  /// </summary>
  public static new Transfer_ActorOfProcessForTransient DownCast(OCC.Standard.Standard_Transient T) {
    Transfer_ActorOfProcessForTransient ret = new Transfer_ActorOfProcessForTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Transfer_ActorOfProcessForTransient_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
