/*
 * Wraps a native list of Standard_GUID values and makes it enumerable from C# through
 * TDF_IDList_Iterator, with elementsAsList copying the items into a managed List. Element
 * accessors such as First, Last, Append, Prepend and the insert calls return CRef wrappers over
 * non-owning GUID objects whose parent is this list, so they are not freed by their wrappers and
 * keep this list reachable; list-to-list calls pass the other list's native pointer. Every native
 * call is followed by a check that rethrows any exception left pending, and the native list is
 * freed by Dispose or the finalizer when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.TDF {
  using System.Collections.Generic;
  public class TDF_IDList : IEnumerable<OCC.Standard.Standard_GUID>, IDisposable {
    /// <summary>
    /// Native handle; set to a zero handle after Dispose, after which any further call passes a
    /// zero pointer to the native side.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers so the owning object is kept reachable while this wrapper
    /// refers into it.
    /// </summary>
    protected object swigParent;

    public TDF_IDList(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TDF_IDList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    /// <summary>
    /// Returns a zero handle for null, so null lists reach the native calls as zero pointers.
    /// </summary>
    public static HandleRef getCPtr(TDF_IDList obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }


    ~TDF_IDList() {
      Dispose();
    }


    /// <summary>
    /// Locking, clearing the ownership flag before the delete and zeroing the handle make repeated
    /// calls, including the finalizer's, delete the native list at most once.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_TDF_IDList(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each call creates a new iterator over this list, so separate foreach loops don't share a
    /// position.
    /// </summary>
    public IEnumerator<OCC.Standard.Standard_GUID> GetEnumerator() {
      return new TDF_IDList_Iterator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new TDF_IDList_Iterator(this);
    }

    /// <summary>
    /// Builds a fresh managed list on every read by walking the whole native list, so each read
    /// costs a full pass; an empty native list gives an empty List, never null.
    /// </summary>
    public List<OCC.Standard.Standard_GUID> elementsAsList {
      get {
        List<OCC.Standard.Standard_GUID> l = new List<OCC.Standard.Standard_GUID>();
        foreach (var e in this) {
          l.Add(e);
        }
        return l;
      }
    }

    public TDF_IDList() : this(OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TDF_IDList(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The new wrapper gets its own native object, built from theOther's pointer, and owns it.
    /// </summary>
    public TDF_IDList(TDF_IDList theOther) : this(OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_2(TDF_IDList.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.TDF_IDList_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper does not own its pointer and keeps this list as its parent, so
    /// disposing it leaves the native list intact.
    /// </summary>
    public TDF_IDList Assign(TDF_IDList theOther) {
      TDF_IDList ret = new TDF_IDList(OCCwrapCSharpPINVOKE.TDF_IDList_Assign(swigCPtr, TDF_IDList.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.TDF_IDList_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.TDF_IDList_Clear__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The GUID wrapper does not own its memory and has this list as parent, keeping the list
    /// reachable while the returned CRef is in use.
    /// </summary>
    public OCC.Standard.Standard_GUID.CRef First() {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_First(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public OCC.Standard.Standard_GUID.CRef Last() {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_Last(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    /// <summary>
    /// The result is a non-owning GUID wrapper with this list as parent, not the theItem object
    /// passed in.
    /// </summary>
    public OCC.Standard.Standard_GUID.CRef Append(OCC.Standard.Standard_GUID theItem) {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theItem)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void Append(OCC.Standard.Standard_GUID theItem, TDF_IDList_Iterator theIter) {
      OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theItem), TDF_IDList_Iterator.getCPtr(theIter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref modifier is unused in this body: the variable is not reassigned and only theOther's
    /// native pointer crosses, so any change to theOther happens in place.
    /// </summary>
    public void Append(ref TDF_IDList theOther) {
      OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_2(swigCPtr, TDF_IDList.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Standard.Standard_GUID.CRef Prepend(OCC.Standard.Standard_GUID theItem) {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theItem)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void Prepend(ref TDF_IDList theOther) {
      OCCwrapCSharpPINVOKE.TDF_IDList_Prepend__SWIG_1(swigCPtr, TDF_IDList.getCPtr(theOther));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveFirst() {
      OCCwrapCSharpPINVOKE.TDF_IDList_RemoveFirst(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theIter crosses by its native pointer; a null iterator is sent as a zero pointer.
    /// </summary>
    public void Remove(TDF_IDList_Iterator theIter) {
      OCCwrapCSharpPINVOKE.TDF_IDList_Remove(swigCPtr, TDF_IDList_Iterator.getCPtr(theIter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The item is placed relative to theIter's position, and the returned GUID wrapper is
    /// non-owning and tied to this list.
    /// </summary>
    public OCC.Standard.Standard_GUID.CRef InsertBefore(OCC.Standard.Standard_GUID theItem, TDF_IDList_Iterator theIter) {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theItem), TDF_IDList_Iterator.getCPtr(theIter)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void InsertBefore(ref TDF_IDList theOther, TDF_IDList_Iterator theIter) {
      OCCwrapCSharpPINVOKE.TDF_IDList_InsertBefore__SWIG_1(swigCPtr, TDF_IDList.getCPtr(theOther), TDF_IDList_Iterator.getCPtr(theIter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Standard.Standard_GUID.CRef InsertAfter(OCC.Standard.Standard_GUID theItem, TDF_IDList_Iterator theIter) {
      OCC.Standard.Standard_GUID ret = new OCC.Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_GUID.getCPtr(theItem), TDF_IDList_Iterator.getCPtr(theIter)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new Standard.Standard_GUID.CRef(ret);
    }

    public void InsertAfter(ref TDF_IDList theOther, TDF_IDList_Iterator theIter) {
      OCCwrapCSharpPINVOKE.TDF_IDList_InsertAfter__SWIG_1(swigCPtr, TDF_IDList.getCPtr(theOther), TDF_IDList_Iterator.getCPtr(theIter));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.TDF_IDList_Reverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
