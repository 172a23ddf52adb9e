/*
 * Walks a native list of Message_Alert items through a handle to a native iterator, so .NET code
 * can consume the list as an IEnumerator<Message_Alert>. Each member passes the stored handle to
 * OCCwrapCSharpPINVOKE and then rethrows any exception the native side recorded. MoveNext, Current
 * and value are all built on More, Next and Value, and myIsPreFirst holds back the first advance.
 * Dispose and the finalizer release the native iterator only when this wrapper owns it.
 */
namespace OCC.Message {

using System;
using System.Runtime.InteropServices;

public class Message_ListOfAlert_Iterator : global::System.Collections.Generic.IEnumerator<Message_Alert>, global::System.IDisposable, global::System.Collections.IEnumerator {
  /// <summary>
  /// Native iterator handle; Dispose replaces it with a zero handle, so later calls pass a null
  /// pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator. Dispose clears it before deleting, so
  /// the native object is not deleted a second time.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public Message_ListOfAlert_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Message_ListOfAlert_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for borrowed handles, so the object holding the native memory stays
    // reachable for as long as this wrapper is.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(Message_ListOfAlert_Iterator obj) {
    // A null wrapper maps to a zero handle, so the native call gets a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ListOfAlert_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle check make every call after the first do nothing, including the
    // one from the finalizer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListOfAlert_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Obsolete as an error, so naming this member on the class does not compile, but foreach still
  /// reaches it through the interface. The first call only tests More, without advancing, so the
  /// first item is not skipped; later calls advance with Next and then test. For an empty list the
  /// first call returns false.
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
  /// The native iterator cannot be rewound here; starting over needs a new enumerator.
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
  public global::OCC.Message.Message_Alert Current { get {
      // Reading before the first MoveNext throws. Every later read calls Value again, so each read
      // yields a new wrapper.
      if (myIsPreFirst) { throw new System.InvalidOperationException("Enumerator at invalid position"); }
      return Value();
  } }


  public global::OCC.Message.Message_Alert value { get {
      return Value();
  } }

  private bool myIsPreFirst = true;
  /// <summary>
  /// Builds a new native iterator over arg0 and owns it, so disposing this wrapper deletes it; a
  /// native error raised while building it is rethrown here.
  /// </summary>
  public Message_ListOfAlert_Iterator(global::OCC.Message.Message_ListOfAlert arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfAlert_Iterator(global::OCC.Message.Message_ListOfAlert.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Message.Message_Alert Value() {
    // The wrapper is marked as owning the pointer the native call returned, unlike the borrowed
    // items of Message_ListOfMsg_Iterator.
    global::OCC.Message.Message_Alert ret = new global::OCC.Message.Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.Message.Message_Alert ChangeValue() {
    // Built with the same ownership flag as Value, but from the native ChangeValue call.
    global::OCC.Message.Message_Alert ret = new global::OCC.Message.Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Iterator_ChangeValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
