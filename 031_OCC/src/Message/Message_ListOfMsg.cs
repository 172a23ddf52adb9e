/*
 * Holds a handle to a native list of Message_Msg items and exposes its operations to .NET code.
 * Each method passes the handle to OCCwrapCSharpPINVOKE and then rethrows any pending native
 * exception. Items that come back from First, Last, Append, Prepend and the insert methods are
 * wrappers that do not own their native memory and keep this list as their parent. Enumeration
 * creates a Message_ListOfMsg_Iterator over this list, which in turn yields borrowed items.
 * Iterator arguments to Remove and the insert methods are passed as raw handles, so they must come
 * from a live iterator.
 */
namespace OCC.Message {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Message_ListOfMsg : global::System.Collections.Generic.IEnumerable<Message_Msg>, global::System.Collections.IEnumerable
    , global::System.IDisposable {
  /// <summary>
  /// Native list handle; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list. Lists built by the public constructors own
  /// it; the result of Assign does not.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;


  public Message_ListOfMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Message_ListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for borrowed handles, which keeps the owning list reachable while
    // this wrapper is alive.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Message_ListOfMsg obj) {
    // A null list maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ListOfMsg() {
    Dispose();
  }

  public virtual void Dispose() {
    // Under the lock, only the first call deletes the native list, and only if this wrapper owns
    // it. Later calls, including the one from the finalizer, find the zero handle and do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListOfMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator positioned by the native side, so separate foreach
  /// loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<Message_Msg> GetEnumerator() {
    return new Message_ListOfMsg_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  /// <summary>
  /// Takes a snapshot by enumerating once. The returned List holds borrowed wrappers, not copies,
  /// so later changes to the native list are not reflected in which items it holds.
  /// </summary>
  public global::System.Collections.Generic.List<Message_Msg> elementsAsList {
    get {
      global::System.Collections.Generic.List<Message_Msg> tmpNewList = new global::System.Collections.Generic.List<Message_Msg>();
      foreach (Message_Msg element in this)
        tmpNewList.Add(element);

      return tmpNewList;
    }
  }

  /// <summary>
  /// Creates and owns an empty native list.
  /// </summary>
  public Message_ListOfMsg() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator handle is fetched through Standard_Transient.getCPtr, the base type's accessor;
  /// a null allocator passes a zero handle.
  /// </summary>
  public Message_ListOfMsg(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, owned native list from theOther by the native copy constructor.
  /// </summary>
  public Message_ListOfMsg(global::OCC.Message.Message_ListOfMsg theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg__SWIG_2(global::OCC.Message.Message_ListOfMsg.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // Asks the native list for its count on every call; nothing is cached on the managed side.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_ListOfMsg Assign(global::OCC.Message.Message_ListOfMsg theOther) {
    // The returned wrapper is not an owner and keeps this list as its parent, so disposing it
    // never deletes the list that Assign wrote into.
    global::OCC.Message.Message_ListOfMsg ret = new global::OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Assign(swigCPtr, global::OCC.Message.Message_ListOfMsg.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empties the list and passes theAllocator to the native clear; the overload below passes none.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Msg First() {
    // Returns a borrowed wrapper for the first item, with this list as its parent so the list
    // outlives the wrapper.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_Msg Last() {
    // Same borrowing rule as First, for the last item.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_Msg Append(global::OCC.Message.Message_Msg theItem) {
    // Returns a borrowed wrapper for the item the native Append produced, not theItem itself.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_0(swigCPtr, global::OCC.Message.Message_Msg.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(global::OCC.Message.Message_Msg theItem, global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // theIter is passed as a raw handle, and a null iterator becomes a zero handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_1(swigCPtr, global::OCC.Message.Message_Msg.getCPtr(theItem), global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is declared ref, but the managed reference is never reassigned here; only its native
  /// list is handed to the native Append.
  /// </summary>
  public void Append(ref global::OCC.Message.Message_ListOfMsg theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_2(swigCPtr, global::OCC.Message.Message_ListOfMsg.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Msg Prepend(global::OCC.Message.Message_Msg theItem) {
    // Same borrowing rule as Append, for an item added at the front.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Prepend__SWIG_0(swigCPtr, global::OCC.Message.Message_Msg.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref global::OCC.Message.Message_ListOfMsg theOther) {
    // As with Append, the ref on theOther has no managed effect; only its handle is passed on.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Prepend__SWIG_1(swigCPtr, global::OCC.Message.Message_ListOfMsg.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    // Forwards straight to the native RemoveFirst; any exception recorded on the native side is
    // rethrown here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // Removes at the position of theIter, so that iterator must belong to this list and be valid.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Remove(swigCPtr, global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Msg InsertBefore(global::OCC.Message.Message_Msg theItem, global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // The returned wrapper is borrowed from this list; theIter gives the position.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertBefore__SWIG_0(swigCPtr, global::OCC.Message.Message_Msg.getCPtr(theItem), global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref global::OCC.Message.Message_ListOfMsg theOther, global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // Inserts the items of theOther at the position of theIter; only handles cross to the native
    // side.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertBefore__SWIG_1(swigCPtr, global::OCC.Message.Message_ListOfMsg.getCPtr(theOther), global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Msg InsertAfter(global::OCC.Message.Message_Msg theItem, global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // Same rules as InsertBefore, on the other side of the position.
    global::OCC.Message.Message_Msg ret = new global::OCC.Message.Message_Msg(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertAfter__SWIG_0(swigCPtr, global::OCC.Message.Message_Msg.getCPtr(theItem), global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref global::OCC.Message.Message_ListOfMsg theOther, global::OCC.Message.Message_ListOfMsg_Iterator theIter) {
    // List version of InsertAfter; as elsewhere, the ref parameter is only read for its handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertAfter__SWIG_1(swigCPtr, global::OCC.Message.Message_ListOfMsg.getCPtr(theOther), global::OCC.Message.Message_ListOfMsg_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    // Reverses the native list in place; nothing is returned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
