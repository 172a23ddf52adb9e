/*
 * Wraps a native list of SelectMgr_EntityOwner handles behind a disposable .NET object that can be
 * enumerated with foreach. Each operation passes the stored native pointer to OCCwrapCSharpPINVOKE
 * and then checks for a pending exception, so a native error surfaces as a managed exception right
 * after the call. Enumeration goes through AIS_NListOfEntityOwner_Iterator, which walks the native
 * list in place. Item results come back as new SelectMgr_EntityOwner wrappers. Assign instead
 * returns a non-owning list wrapper that keeps this object reachable.
 */
namespace OCC.AIS {

using System;
using System.Runtime.InteropServices;

using OCC.NCollection;
using OCC.SelectMgr;
using OCC.Standard;
using OCC.SWIG;

public class AIS_NListOfEntityOwner : global::System.Collections.Generic.IEnumerable<SelectMgr_EntityOwner>, global::System.IDisposable {
  /// <summary>
  /// Native list address; becomes a zero handle after Dispose, so later calls pass a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native list; Dispose clears it before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, to keep the owning object reachable while this wrapper
  /// borrows its native memory.
  /// </summary>
  protected object swigParent;

  public AIS_NListOfEntityOwner(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper needs no parent to stay
  /// valid.
  /// </summary>
  public AIS_NListOfEntityOwner(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if ( !cMemoryOwn ) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
  /// rather than throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AIS_NListOfEntityOwner obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the object was never disposed explicitly, which frees an owned native list
  /// during garbage collection.
  /// </summary>
  ~AIS_NListOfEntityOwner() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose between user code and the finalizer thread; a second call finds a
  /// zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant or repeated Dispose cannot
          // delete the same native list twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_AIS_NListOfEntityOwner(swigCPtr);
        }
        // Non-owning wrappers also reset their handle here, without deleting, so the borrowed
        // memory is no longer used through them.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator starting at the head of the list; foreach disposes it
  /// when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<SelectMgr_EntityOwner> GetEnumerator() {
    return new AIS_NListOfEntityOwner_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return (global::System.Collections.IEnumerator)new AIS_NListOfEntityOwner_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh managed List on every read by enumerating the native list. Later changes to the
  /// native list are not reflected in a list that was already returned. An empty native list yields
  /// an empty List.
  /// </summary>
  public global::System.Collections.Generic.List<SelectMgr_EntityOwner> elementsAsList { get {
    global::System.Collections.Generic.List<SelectMgr_EntityOwner> rc = new global::System.Collections.Generic.List<SelectMgr_EntityOwner>();
    foreach (SelectMgr_EntityOwner elem in this) {
      rc.Add(elem);
    }
    return rc;
  }}

  /// <summary>
  /// The native constructor runs before this body, so the pending-exception check sees any error it
  /// raised.
  /// </summary>
  public AIS_NListOfEntityOwner() : this(OCCwrapCSharpPINVOKE.new_AIS_NListOfEntityOwner__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator arrives as a
  /// null pointer.
  /// </summary>
  public AIS_NListOfEntityOwner(NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_AIS_NListOfEntityOwner__SWIG_1(Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native list from theOther; a null theOther is passed as a null pointer.
  /// </summary>
  public AIS_NListOfEntityOwner(AIS_NListOfEntityOwner theOther) : this(OCCwrapCSharpPINVOKE.new_AIS_NListOfEntityOwner__SWIG_2(AIS_NListOfEntityOwner.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AIS_NListOfEntityOwner Assign(AIS_NListOfEntityOwner theOther) {
    // The returned wrapper does not own its pointer and holds this object as its parent, so
    // disposing it never deletes native memory.
    AIS_NListOfEntityOwner ret = new AIS_NListOfEntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Assign(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes an allocator along with the clear, while the parameterless one passes
  /// only the list.
  /// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner First() {
    // Wraps the native result in a new owning SelectMgr_EntityOwner on every call, so two calls
    // give two distinct wrappers.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_First(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_EntityOwner Last() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Last(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the appended item as a new owning wrapper, so the caller gets a handle to what was
  /// stored.
  /// </summary>
  public SelectMgr_EntityOwner Append(SelectMgr_EntityOwner theItem) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns nothing and also passes theIter to the native call.
  /// </summary>
  public void Append(SelectMgr_EntityOwner theItem, AIS_NListOfEntityOwner_Iterator theIter) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Append__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theItem), AIS_NListOfEntityOwner_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the wrapper's pointer is passed on; the ref variable itself is never reassigned here.
  /// </summary>
  public void Append(ref AIS_NListOfEntityOwner theOther) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Append__SWIG_2(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner Prepend(SelectMgr_EntityOwner theItem) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref AIS_NListOfEntityOwner theOther) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Prepend__SWIG_1(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_RemoveFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator must come from this list; its pointer is passed unchecked to the native call.
  /// </summary>
  public void Remove(AIS_NListOfEntityOwner_Iterator theIter) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Remove(swigCPtr, AIS_NListOfEntityOwner_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Places theItem before the iterator's position and returns it wrapped as a new owning object.
  /// </summary>
  public SelectMgr_EntityOwner InsertBefore(SelectMgr_EntityOwner theItem, AIS_NListOfEntityOwner_Iterator theIter) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_InsertBefore__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem), AIS_NListOfEntityOwner_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both theOther and theIter pointers; the ref argument is not reassigned.
  /// </summary>
  public void InsertBefore(ref AIS_NListOfEntityOwner theOther, AIS_NListOfEntityOwner_Iterator theIter) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_InsertBefore__SWIG_1(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOther), AIS_NListOfEntityOwner_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner InsertAfter(SelectMgr_EntityOwner theItem, AIS_NListOfEntityOwner_Iterator theIter) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_InsertAfter__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem), AIS_NListOfEntityOwner_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of the list overload of InsertBefore, with the iterator pointer passed the same
  /// way.
  /// </summary>
  public void InsertAfter(ref AIS_NListOfEntityOwner theOther, AIS_NListOfEntityOwner_Iterator theIter) {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_InsertAfter__SWIG_1(swigCPtr, AIS_NListOfEntityOwner.getCPtr(theOther), AIS_NListOfEntityOwner_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses the native list in place; the managed wrapper and its handle stay the same.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.AIS_NListOfEntityOwner_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
