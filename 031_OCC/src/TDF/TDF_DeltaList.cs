/*
 * Managed wrapper around a native list of TDF_Delta items that can be enumerated with foreach.
 * When swigCMemOwn is true, the wrapper deletes the native list held in swigCPtr on Dispose or
 * finalization; a non-owning wrapper instead holds a reference to its parent so the owner stays
 * alive. GetEnumerator hands out TDF_DeltaList_Iterator instances, and the members that take an
 * iterator (Append, Remove, InsertBefore, InsertAfter) pass that iterator's native pointer along
 * with the list. Every other member forwards to a native entry point and rethrows a pending native
 * exception afterwards.
 */
namespace OCC.TDF {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;
using global::OCC.SWIG;

public class TDF_DeltaList : IEnumerable<TDF_Delta>, IEnumerable, IDisposable {
  /// <summary>
  /// Native pointer. It is reset to a zero handle once disposed, which is how Dispose recognizes
  /// that it has already run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native list.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the garbage collector cannot reclaim the owner while this
  /// wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  public TDF_DeltaList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TDF_DeltaList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

   // An owning wrapper needs no parent reference, because it keeps its own native object alive.
   if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(TDF_DeltaList obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // the wrapper throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It shares Dispose, so the native delete
  /// happens at most once.
  /// </summary>
  ~TDF_DeltaList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls. The ownership flag is cleared before the native delete,
    // so a second call or the finalizer skips the delete: calling Dispose twice deletes once and
    // then only resets the handle that is already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_DeltaList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer has nothing left to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this list; foreach disposes it when the loop
  /// ends.
  /// </summary>
  public IEnumerator<TDF_Delta> GetEnumerator() {
    return new TDF_DeltaList_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TDF_DeltaList_Iterator(this);
  }

 /// <summary>
 /// Builds a new managed List on every access by enumerating the whole list, so each item comes
 /// back as a newly created TDF_Delta wrapper. An empty native list gives an empty List.
 /// </summary>
 public List<TDF_Delta> elementsAsList   {   get    {       List<TDF_Delta> result = new List<TDF_Delta>();       foreach (TDF_Delta item in this)       {         result.Add(item);       }       return result;   } } 
 public TDF_DeltaList() : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through the Standard_Transient getCPtr, which reaches its native
  /// pointer.
  /// </summary>
  public TDF_DeltaList(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: it creates a native list from theOther and owns it.
  /// </summary>
  public TDF_DeltaList(TDF_DeltaList theOther) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_2(TDF_DeltaList.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // The size is asked of the native list on each call; the wrapper keeps no count.
    int ret = OCCwrapCSharpPINVOKE.TDF_DeltaList_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_DeltaList Assign(TDF_DeltaList theOther) {
    // The returned wrapper does not own its pointer and keeps this list as its parent. Disposing
    // it deletes nothing, and this list stays alive while it is referenced.
    TDF_DeltaList ret = new TDF_DeltaList(OCCwrapCSharpPINVOKE.TDF_DeltaList_Assign(swigCPtr, TDF_DeltaList.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear without an allocator; the overload above also passes an allocator handle to the native
  /// clear.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Delta First() {
    // First and Last both wrap the returned pointer with ownership true, so each call yields a
    // separate wrapper.
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_First(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Delta Last() {
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_Last(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Delta Append(TDF_Delta theItem) {
    // Returns an owning wrapper around the pointer that the native append gives back, which is a
    // different managed object from theItem.
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIter is passed as its native iterator pointer; a null iterator becomes a zero handle
  /// through getCPtr.
  /// </summary>
  public void Append(TDF_Delta theItem, TDF_DeltaList_Iterator theIter) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_1(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_DeltaList_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theOther is passed; the ref variable itself is not reassigned here.
  /// </summary>
  public void Append(ref TDF_DeltaList theOther) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_2(swigCPtr, TDF_DeltaList.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Delta Prepend(TDF_Delta theItem) {
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref TDF_DeltaList theOther) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_RemoveFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position to remove is taken from theIter's native pointer.
  /// </summary>
  public void Remove(TDF_DeltaList_Iterator theIter) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Remove(swigCPtr, TDF_DeltaList_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertBefore and InsertAfter each have two forms. One takes a single item and returns an
  /// owning wrapper for the pointer the native call gives back; the other passes a whole list
  /// theOther together with the iterator.
  /// </summary>
  public TDF_Delta InsertBefore(TDF_Delta theItem, TDF_DeltaList_Iterator theIter) {
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertBefore__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_DeltaList_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref TDF_DeltaList theOther, TDF_DeltaList_Iterator theIter) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertBefore__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(theOther), TDF_DeltaList_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Delta InsertAfter(TDF_Delta theItem, TDF_DeltaList_Iterator theIter) {
    TDF_Delta ret = new TDF_Delta(OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertAfter__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_DeltaList_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref TDF_DeltaList theOther, TDF_DeltaList_Iterator theIter) {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertAfter__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(theOther), TDF_DeltaList_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on the native list through swigCPtr only; nothing is returned and no wrapper is created.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.TDF_DeltaList_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
