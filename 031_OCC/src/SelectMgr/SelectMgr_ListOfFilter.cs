/*
 * Exposes a native list of SelectMgr_Filter items to C# as an enumerable collection. The wrapper
 * keeps the native pointer in swigCPtr with an ownership flag, and Dispose, called directly or
 * from the finalizer, deletes the native list only when that flag is set. Enumeration goes through
 * SelectMgr_ListOfFilter_Iterator, which both foreach and elementsAsList use, and the positional
 * editing methods take such an iterator to mark where to act. Every method forwards to
 * OCCwrapCSharpPINVOKE and then rethrows any exception the native call left pending.
 */
namespace OCC.SelectMgr {

using System;
using System.Runtime.InteropServices;

public class SelectMgr_ListOfFilter : System.Collections.Generic.IEnumerable<SelectMgr_Filter>, System.Collections.IEnumerable, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives
  /// swigCPtr, so the finalizer cannot free the list mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list in Dispose; it is cleared before the delete
  /// so the list is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for wrappers that do not own their memory; it holds the owning object so the GC
  /// cannot collect it while this view of its native data is alive.
  /// </summary>
  protected object swigParent;

  public SelectMgr_ListOfFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for wrappers that borrow native memory, as Assign does; when cMemoryOwn is true the
  /// Parent argument is ignored.
  /// </summary>
  public SelectMgr_ListOfFilter(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(SelectMgr_ListOfFilter obj) {
    // A null list maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_ListOfFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls run one at a time; the first zeroes swigCPtr, so
    // later calls skip the delete and only suppress finalization.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_ListOfFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so any explicit Dispose stops the finalizer
      // from running later.
      GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<SelectMgr_Filter> GetEnumerator() {
    return new SelectMgr_ListOfFilter_Iterator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SelectMgr_ListOfFilter_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh List on every access by enumerating the native list, so the result is a
  /// snapshot that later Append or Remove calls leave unchanged. For a list holding two filters,
  /// the loop adds two new SelectMgr_Filter wrappers in list order.
  /// </summary>
  public System.Collections.Generic.List<SelectMgr_Filter> elementsAsList {
    get {
      System.Collections.Generic.List<SelectMgr_Filter> tmp = new System.Collections.Generic.List<SelectMgr_Filter>();
      
      // foreach obtains the iterator from GetEnumerator and disposes it when the loop ends,
      // releasing the native iterator without waiting for the finalizer.
      foreach (SelectMgr_Filter item in this) {
        tmp.Add (item);
      }

      return tmp;
    }
  }

  public SelectMgr_ListOfFilter() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_0(), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_ListOfFilter(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native list from theOther's handle and owns it; theOther's wrapper keeps its own
  /// ownership flag.
  /// </summary>
  public SelectMgr_ListOfFilter(SelectMgr_ListOfFilter theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_2(SelectMgr_ListOfFilter.getCPtr(theOther)), true) {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_ListOfFilter Assign(SelectMgr_ListOfFilter theOther) {
    // Returns a non-owning wrapper with this as parent, so disposing the result never deletes the
    // native list, and holding the result keeps this wrapper alive.
    SelectMgr_ListOfFilter ret = new SelectMgr_ListOfFilter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Assign(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Filter First() {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_Filter Last() {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning SelectMgr_Filter wrapper around the pointer the native append hands back,
  /// a different C# object from the theItem passed in.
  /// </summary>
  public SelectMgr_Filter Append(SelectMgr_Filter theItem) {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(SelectMgr_Filter theItem, SelectMgr_ListOfFilter_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), SelectMgr_ListOfFilter_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier is only read here: theOther is never assigned, so the caller's variable still
  /// refers to the same wrapper afterwards. Prepend, InsertBefore and InsertAfter treat their list
  /// argument the same way.
  /// </summary>
  public void Append(ref SelectMgr_ListOfFilter theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_2(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Filter Prepend(SelectMgr_Filter theItem) {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref SelectMgr_ListOfFilter theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the iterator's native handle is passed, so the removal acts at whatever position that
  /// iterator holds, including after Next calls made from C#.
  /// </summary>
  public void Remove(SelectMgr_ListOfFilter_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Remove(swigCPtr, SelectMgr_ListOfFilter_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item overloads of InsertBefore and InsertAfter return a new owning wrapper for the pointer
  /// the native side hands back; the list overloads return nothing.
  /// </summary>
  public SelectMgr_Filter InsertBefore(SelectMgr_Filter theItem, SelectMgr_ListOfFilter_Iterator theIter) {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), SelectMgr_ListOfFilter_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref SelectMgr_ListOfFilter theOther, SelectMgr_ListOfFilter_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertBefore__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther), SelectMgr_ListOfFilter_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Filter InsertAfter(SelectMgr_Filter theItem, SelectMgr_ListOfFilter_Iterator theIter) {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), SelectMgr_ListOfFilter_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref SelectMgr_ListOfFilter theOther, SelectMgr_ListOfFilter_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertAfter__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(theOther), SelectMgr_ListOfFilter_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
