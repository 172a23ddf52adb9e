/*
 * Walks a native list of Message_Msg items through a native iterator handle and presents it as an
 * IEnumerator<Message_Msg> for foreach over Message_ListOfMsg. Each member forwards the handle to
 * OCCwrapCSharpPINVOKE and then rethrows any pending native exception. MoveNext, Current and value
 * are layered on More, Next and Value, with myIsPreFirst keeping the first MoveNext from
 * advancing. Items are returned as borrowed wrappers whose parent is this iterator.
 */
namespace OCC.Message {

using System;
using System.Runtime.InteropServices;

public class Message_ListOfMsg_Iterator : global::System.Collections.Generic.IEnumerator<Message_Msg>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator; cleared before deletion so it happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public Message_ListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Message_ListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      // Borrowed wrappers hold their parent so the owner of the native memory stays reachable.
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Message_ListOfMsg_Iterator obj) {
    // A null iterator maps to a zero handle; Message_ListOfMsg.Remove and the insert methods rely
    // on this to pass iterators.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ListOfMsg_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Repeated calls, including the one from the finalizer, do nothing after the first, because
    // the handle is then zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListOfMsg_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Obsolete as an error, so it cannot be called by name on this class, though foreach reaches it
  /// through the interface. The first call only tests More; later calls run Next and then More. An
  /// empty list makes the first call return false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)] public virtual bool MoveNext() {
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
  }
  /// <summary>
  /// Rewinding is not supported; create a new iterator to start again.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    throw new System.InvalidOperationException("Not implemented");
  }

[global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current { get {
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
  } }


  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public global::OCC.Message.Message_Msg Current { get {
      // Reading before the first MoveNext throws; afterwards every read builds a new wrapper
      // through Value.
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
  } }


  public global::OCC.Message.Message_Msg value { get {
      return Value();
  } }

  private bool myIsPreFirst = true;
  /// <summary>
  /// Creates a native iterator over arg0 and owns it; Message_ListOfMsg.GetEnumerator uses this
  /// constructor.
  /// </summary>
  public Message_ListOfMsg_Iterator(global::OCC.Message.Message_ListOfMsg arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg_Iterator(global::OCC.Message.Message_ListOfMsg.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Msg Value() {
    // The item is borrowed, not owned, and keeps this iterator as its parent, so disposing the
    // item never deletes the native message.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_Msg ChangeValue() {
    // Same borrowing as Value, but from the native ChangeValue call.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
