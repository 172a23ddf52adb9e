/*
 * Wraps a native list of Standard_Transient items and exposes it to foreach through
 * TColStd_ListOfTransient_Iterator. It can be built empty, with an allocator, or as a copy, and it
 * offers size, insert, remove and reverse operations. First, Last, Append, Prepend and
 * InsertBefore/InsertAfter with an item wrap their returned native pointer in a new owning
 * Standard_Transient. Assign instead returns a non-owning wrapper tied to this list. Overloads
 * that take an iterator pass its native handle, so the change happens at the iterator's current
 * position.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd {
public class TColStd_ListOfTransient : global::System.Collections.Generic.IEnumerable<OCC.Standard.Standard_Transient>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native list address, zero once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper deletes the native list on Dispose; it is cleared first so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public TColStd_ListOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_ListOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, such as the one Assign returns, so that the
    // list they point into stays reachable.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_ListOfTransient obj) {
    // Null becomes a zero handle, so null arguments below reach the native side as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListOfTransient() {
    Dispose();
  }

  /// <summary>
  /// Non-owning wrappers only drop their handle; finalization is suppressed whether or not anything
  /// was deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfTransient(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh owning iterator positioned at the start, so nested or repeated
  /// foreach loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient> GetEnumerator() {
    return new TColStd_ListOfTransient_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColStd_ListOfTransient_Iterator(this);
  }
  /// <summary>
  /// This is a snapshot: each get walks the whole list and fills a new List, which is empty for an
  /// empty list. Later changes to the native list are not reflected in it.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.Standard.Standard_Transient> elementsAsList 
  { 
    get { 
      global::System.Collections.Generic.List<OCC.Standard.Standard_Transient> result = new global::System.Collections.Generic.List<OCC.Standard.Standard_Transient>();
      // Each element comes from the iterator's Value, so every entry is a new owning
      // Standard_Transient wrapper.
      foreach (var ele in this) { result.Add(ele); }
      return result;
    }
  }

  public TColStd_ListOfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by the handle obtained through Standard_Transient.getCPtr.
  /// </summary>
  public TColStd_ListOfTransient(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native list from theOther's contents and owns it.
  /// </summary>
  public TColStd_ListOfTransient(OCC.TColStd.TColStd_ListOfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient__SWIG_2(TColStd_ListOfTransient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_ListOfTransient Assign(OCC.TColStd.TColStd_ListOfTransient theOther) {
    // The returned wrapper does not own the native result and holds this list as its parent, so
    // disposing it deletes nothing.
    OCC.TColStd.TColStd_ListOfTransient ret = new OCC.TColStd.TColStd_ListOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Assign(swigCPtr, TColStd_ListOfTransient.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    // The allocator's handle goes to the native Clear together with this list's handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient First() {
    // Every call creates a new owning wrapper, so two calls return two distinct C# objects.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Last() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Standard.Standard_Transient Append(OCC.Standard.Standard_Transient theItem) {
    // The native pointer returned by the append is wrapped with ownership, like First.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(OCC.Standard.Standard_Transient theItem, OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    // theIter's native handle tells the native side where to record the appended item.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref OCC.TColStd.TColStd_ListOfTransient theOther) {
    // The ref parameter is never reassigned here; only theOther's native handle is passed.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_2(swigCPtr, TColStd_ListOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient Prepend(OCC.Standard.Standard_Transient theItem) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref OCC.TColStd.TColStd_ListOfTransient theOther) {
    // Like the list Append overload, only theOther's handle is passed, and the caller's variable
    // is left unchanged.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Prepend__SWIG_1(swigCPtr, TColStd_ListOfTransient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    // The item at theIter's current position is the one removed from the native list.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Remove(swigCPtr, OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient InsertBefore(OCC.Standard.Standard_Transient theItem, OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    // The item goes in before theIter's position, and the result is wrapped with ownership.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref OCC.TColStd.TColStd_ListOfTransient theOther, OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfTransient.getCPtr(theOther), OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Standard.Standard_Transient InsertAfter(OCC.Standard.Standard_Transient theItem, OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    // The item goes in after theIter's position, and the result is wrapped with ownership.
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref OCC.TColStd.TColStd_ListOfTransient theOther, OCC.TColStd.TColStd_ListOfTransient_Iterator theIter) {
    // Only handles are passed, and the ref variable is not reassigned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfTransient.getCPtr(theOther), OCC.TColStd.TColStd_ListOfTransient_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
