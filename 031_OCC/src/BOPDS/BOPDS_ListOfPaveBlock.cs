/*
 * Wraps a native list of pave blocks behind a managed handle and exposes its operations as thin
 * calls through OCCwrapCSharpPINVOKE. Every call passes swigCPtr and, after the native call
 * returns, rethrows any exception the native side left pending, so errors surface as managed
 * exceptions at the call site. Whether Dispose deletes the native list is fixed at construction:
 * the public constructors own it, while wrappers made from a raw pointer may only borrow it.
 * Enumeration goes through BOPDS_ListOfPaveBlock_Iterator, which both foreach and elementsAsList
 * drive through MoveNext and Current.
 */
namespace OCC.BOPDS {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class BOPDS_ListOfPaveBlock : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<BOPDS_PaveBlock> {
  /// <summary>
  /// Handle to the native list; Dispose zeroes it, and any call made after that passes a zero
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list on Dispose; it is cleared once the delete
  /// has been issued.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for a borrowed pointer, so the garbage collector cannot finalize the Parent object
  /// while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is false, nothing here keeps the real owner
  /// alive, so the caller must.
  /// </summary>
  public BOPDS_ListOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Assign uses this form, with cMemoryOwn false and the list itself as Parent.
  /// </summary>
  public BOPDS_ListOfPaveBlock(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Converts a wrapper to the handle the native calls expect; null maps to a zero pointer instead
  /// of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_ListOfPaveBlock obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose suppresses finalization.
  /// </summary>
  ~BOPDS_ListOfPaveBlock() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so the finalizer and an explicit call cannot both delete. Ownership is
  /// cleared before the delete and the handle is zeroed afterwards, so any later call finds a zero
  /// handle and only suppresses finalization. For a borrowed pointer the handle is just zeroed and
  /// the native list is not deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_ListOfPaveBlock(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Each call opens a fresh native iterator over this list; foreach uses this generic form.
/// </summary>
public global::System.Collections.Generic.IEnumerator<BOPDS_PaveBlock> GetEnumerator() {
  return new BOPDS_ListOfPaveBlock_Iterator(this);
}

/// <summary>
/// The non-generic form returns the same iterator type, and elementsAsList relies on it.
/// </summary>
global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
  return new BOPDS_ListOfPaveBlock_Iterator(this);
}

    /// <summary>
    /// Builds a new managed List on every get, so its length and order are those of the native list
    /// at the moment of the call.
    /// </summary>
    public global::System.Collections.Generic.List<BOPDS_PaveBlock> elementsAsList {
      get {
        global::System.Collections.Generic.List<BOPDS_PaveBlock> elemsList = new global::System.Collections.Generic.List<BOPDS_PaveBlock>();
        // Goes through the non-generic interface, so Current comes back as object and each element
        // is cast. The first MoveNext does not advance, so the first element is included.
        global::System.Collections.IEnumerator ie = (this as global::System.Collections.IEnumerable).GetEnumerator();
        while (ie.MoveNext()) {
          elemsList.Add((BOPDS_PaveBlock)ie.Current);
        }
        return elemsList;
      }
    }

    
  /// <summary>
  /// Creates a native list that this wrapper owns.
  /// </summary>
  public BOPDS_ListOfPaveBlock() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPaveBlock__SWIG_0(), true) {
      // Rethrows an exception left pending by the native constructor; the same check follows every
      // native call in this class.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as a Standard_Transient handle; a null allocator becomes a zero
  /// pointer via getCPtr.
  /// </summary>
  public BOPDS_ListOfPaveBlock(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPaveBlock__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side constructs a new list from theOther, and this wrapper owns the result.
  /// </summary>
  public BOPDS_ListOfPaveBlock(BOPDS_ListOfPaveBlock theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ListOfPaveBlock__SWIG_2(BOPDS_ListOfPaveBlock.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses into native code for the count; no size is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native Assign as borrowed, with this list as Parent, so
  /// disposing the result never deletes that native list.
  /// </summary>
  public BOPDS_ListOfPaveBlock Assign(BOPDS_ListOfPaveBlock theOther) {
    BOPDS_ListOfPaveBlock ret = new BOPDS_ListOfPaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Assign(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One of two Clear overloads; this one passes an allocator handle along with the list.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First and Last wrap the returned pointer as a BOPDS_PaveBlock with ownership set to true, so
  /// each call yields a new wrapper.
  /// </summary>
  public BOPDS_PaveBlock First() {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_First(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_PaveBlock Last() {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Last(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed as a Standard_Transient handle. The returned block is a new owning wrapper
  /// around the native result, not theItem itself.
  /// </summary>
  public BOPDS_PaveBlock Append(BOPDS_PaveBlock theItem) {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theIter's native handle along with the item; this overload returns nothing.
  /// </summary>
  public void Append(BOPDS_PaveBlock theItem, BOPDS_ListOfPaveBlock_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is passed by ref, but only its handle is sent, and this code never reassigns the
  /// variable.
  /// </summary>
  public void Append(ref BOPDS_ListOfPaveBlock theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Append__SWIG_2(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same wrapping rules as Append: the item goes in as a Standard_Transient handle and
  /// a new owning wrapper comes back.
  /// </summary>
  public BOPDS_PaveBlock Prepend(BOPDS_PaveBlock theItem) {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Append(ref), only theOther's handle is sent and the ref variable keeps its value.
  /// </summary>
  public void Prepend(ref BOPDS_ListOfPaveBlock theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Prepend__SWIG_1(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_RemoveFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends theIter's native handle; a null iterator becomes a zero pointer and is not rejected
  /// here.
  /// </summary>
  public void Remove(BOPDS_ListOfPaveBlock_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Remove(swigCPtr, BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as a new owning BOPDS_PaveBlock, as Append and Prepend do.
  /// </summary>
  public BOPDS_PaveBlock InsertBefore(BOPDS_PaveBlock theItem, BOPDS_ListOfPaveBlock_Iterator theIter) {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list overloads return nothing and pass theOther only by handle, alongside the iterator
  /// handle.
  /// </summary>
  public void InsertBefore(ref BOPDS_ListOfPaveBlock theOther, BOPDS_ListOfPaveBlock_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_InsertBefore__SWIG_1(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theOther), BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_PaveBlock InsertAfter(BOPDS_PaveBlock theItem, BOPDS_ListOfPaveBlock_Iterator theIter) {
    BOPDS_PaveBlock ret = new BOPDS_PaveBlock(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref BOPDS_ListOfPaveBlock theOther, BOPDS_ListOfPaveBlock_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_InsertAfter__SWIG_1(swigCPtr, BOPDS_ListOfPaveBlock.getCPtr(theOther), BOPDS_ListOfPaveBlock_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works in place on the native list; there is no managed copy to update.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ListOfPaveBlock_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
