/*
 * Wraps a native list of attributes behind a C# object that owns, or only borrows, the native
 * memory, and exposes the native list operations one call each. Every operation passes swigCPtr to
 * the P/Invoke layer and then rethrows any exception the native side left pending, so native
 * failures surface as C# exceptions right after the call. Enumeration goes through
 * TDF_AttributeList_Iterator, which walks the native list lazily. Dispose frees the native list
 * only when this wrapper owns it. After that the handle is zero and must not be used again.
 */
namespace OCC.TDF {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class TDF_AttributeList : IEnumerable<TDF_Attribute>, IEnumerable, IDisposable {
  /// <summary>
  /// Native address of the list. HandleRef keeps this wrapper reachable until each platform invoke
  /// call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list. False for wrappers that only view memory owned
  /// elsewhere, such as the result of Assign.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object for borrowed wrappers, so the owner stays reachable and its native
  /// memory is not freed while this view is alive.
  /// </summary>
  protected object swigParent;

  public TDF_AttributeList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the pointer is borrowed. An owning wrapper has no reason to keep
  /// another object alive.
  /// </summary>
  public TDF_AttributeList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a C#
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(TDF_AttributeList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TDF_AttributeList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serialises an explicit Dispose with a finalizer run, so the native delete
    // cannot happen twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second entry into Dispose skips the native
          // call.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeList(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as dead. It also makes any later Dispose a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator positioned before the first element. Enumerating twice
  /// therefore walks the native list twice.
  /// </summary>
  public IEnumerator<TDF_Attribute> GetEnumerator() {
    return new TDF_AttributeList_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TDF_AttributeList_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed list on every read, copying the current native contents. Later changes to
  /// the native list do not affect a copy already taken.
  /// </summary>
  public List <TDF_Attribute> elementsAsList {
    get {
      List<TDF_Attribute> a = new List<TDF_Attribute>();
      // foreach disposes the iterator when the loop ends, which releases the native iterator
      // created by GetEnumerator.
      foreach (TDF_Attribute l in this) {
        a.Add(l);
      }
      return a;
    }
  }

  public TDF_AttributeList() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_0(), true) {
    // The wrapper is already built by the chained constructor, so a pending native exception is
    // thrown only after the handle exists.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_AttributeList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies theOther into a new native list that this wrapper owns. A null argument becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public TDF_AttributeList(TDF_AttributeList theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_2(TDF_AttributeList.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_AttributeList Assign(TDF_AttributeList theOther) {
    // The returned wrapper does not own its pointer and keeps this list as its parent. Disposing
    // it therefore never frees this list's native memory.
    TDF_AttributeList ret = new TDF_AttributeList(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Assign(swigCPtr, TDF_AttributeList.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Attribute First() {
    // The attribute returned by the native call is wrapped as an owning object, so disposing it
    // releases that native handle.
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Attribute Last() {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Attribute Append(TDF_Attribute theItem) {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIter is passed by its native handle, so it must be an iterator over this list that has not
  /// been disposed. A disposed iterator sends a zero pointer.
  /// </summary>
  public void Append(TDF_Attribute theItem, TDF_AttributeList_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_AttributeList_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref keyword has no effect in this body. theOther is never reassigned, and only its native
  /// pointer is handed over.
  /// </summary>
  public void Append(ref TDF_AttributeList theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_2(swigCPtr, TDF_AttributeList.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Attribute Prepend(TDF_Attribute theItem) {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref TDF_AttributeList theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is positional through the iterator's native handle rather than by matching a value.
  /// </summary>
  public void Remove(TDF_AttributeList_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Remove(swigCPtr, TDF_AttributeList_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts at the iterator's position and returns a new owning wrapper around the attribute the
  /// native call reports.
  /// </summary>
  public TDF_Attribute InsertBefore(TDF_Attribute theItem, TDF_AttributeList_Iterator theIter) {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_AttributeList_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref TDF_AttributeList theOther, TDF_AttributeList_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertBefore__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(theOther), TDF_AttributeList_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Attribute InsertAfter(TDF_Attribute theItem, TDF_AttributeList_Iterator theIter) {
    TDF_Attribute ret = new TDF_Attribute(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), TDF_AttributeList_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref TDF_AttributeList theOther, TDF_AttributeList_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertAfter__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(theOther), TDF_AttributeList_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
