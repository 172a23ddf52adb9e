/*
 * Wraps a native list of points that lives outside the managed heap, so that .NET code can build,
 * edit and walk it. Each wrapper holds a handle to native memory and an ownership flag that
 * decides whether Dispose or the finalizer frees that memory. Objects that only borrow native
 * memory hold a reference to their owner instead, which keeps the owner from being collected
 * first. Every native call is followed by a check for an exception raised on the native side,
 * which is rethrown here as a managed exception. Enumeration goes through
 * NCollection_List_gp_Pnt_Iterator, which both foreach and elementsAsList use.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class NCollection_List_gp_Pnt : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<global::OCC.gp.gp_Pnt> {
  /// <summary>
  /// Native address of the list; HandleRef also keeps this wrapper reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native list; false for views of memory that another
  /// object owns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so that the owning object stays alive at least as long as
  /// this view.
  /// </summary>
  protected object swigParent;

  public NCollection_List_gp_Pnt(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned by Parent; when cMemoryOwn is true, Parent is dropped,
  /// because the wrapper then frees its own memory.
  /// </summary>
  public NCollection_List_gp_Pnt(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) {
	    swigParent = Parent;
    }
  }

  /// <summary>
  /// A null list maps to a zero handle, so native entry points receive a null pointer rather than
  /// the call failing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_List_gp_Pnt obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees native memory when Dispose was never called; Dispose then suppresses the finalizer, so
  /// it does not run twice.
  /// </summary>
  ~NCollection_List_gp_Pnt() {
    Dispose();
  }

	/// <summary>
	/// The flag is cleared before the native delete and the handle is then zeroed, so a second
	/// call, or the finalizer after an explicit Dispose, neither deletes again nor uses a stale
	/// pointer.
	/// </summary>
	public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_List_gp_Pnt(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new iterator that owns a native iterator positioned before the first
  /// element; foreach disposes it when the loop ends.
  /// </summary>
  public IEnumerator<global::OCC.gp.gp_Pnt> GetEnumerator() {
    return new NCollection_List_gp_Pnt_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_List_gp_Pnt_Iterator(this);
  }

  /// <summary>
  /// Snapshot of the current elements in list order; later changes to the native list do not change
  /// the returned List.
  /// </summary>
  public List<global::OCC.gp.gp_Pnt> elementsAsList
  {
    get
    {
      List<global::OCC.gp.gp_Pnt> elements = new List<global::OCC.gp.gp_Pnt>();

      // Each element comes from the iterator's Value(), which returns a point wrapper marked as
      // owning its native memory, not a view tied to this list.
      foreach (global::OCC.gp.gp_Pnt element in this) {
        elements.Add(element);
      }

      return elements;
    }
  }


  /// <summary>
  /// Every public constructor creates a new native list that this wrapper owns and frees on
  /// Dispose.
  /// </summary>
  public NCollection_List_gp_Pnt() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_gp_Pnt__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_List_gp_Pnt(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_gp_Pnt__SWIG_1((global::OCC.Standard.Standard_Transient.getCPtr(theAllocator))), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native list from theOther's contents; a null theOther is passed as a zero
  /// handle.
  /// </summary>
  public NCollection_List_gp_Pnt(global::OCC.NCollection.NCollection_List_gp_Pnt theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_gp_Pnt__SWIG_2(global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its memory and keeps this list as its parent, so disposing
  /// it frees nothing and this list stays alive while it is in use.
  /// </summary>
  public NCollection_List_gp_Pnt Assign(global::OCC.NCollection.NCollection_List_gp_Pnt theOther) {
    global::OCC.NCollection.NCollection_List_gp_Pnt ret = new global::OCC.NCollection.NCollection_List_gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Assign(swigCPtr, global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as Clear() but also hands the native list an allocator for later nodes; a null allocator
  /// is passed as a zero handle.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Clear__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point refers to memory inside this list and is linked to it as parent, so holding
  /// it keeps the list alive; Last, Append, Prepend, InsertBefore and InsertAfter return their
  /// points the same way.
  /// </summary>
  public global::OCC.gp.gp_Pnt.CRef First() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_First(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public global::OCC.gp.gp_Pnt.CRef Last() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Last(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public global::OCC.gp.gp_Pnt.CRef Append(global::OCC.gp.gp_Pnt theItem) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Append__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  /// <summary>
  /// theIter must be an iterator over this list; its native handle is passed so the native side can
  /// reposition it.
  /// </summary>
  public void Append(global::OCC.gp.gp_Pnt theItem, global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Append__SWIG_1(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem), NCollection_List_gp_Pnt_Iterator.getCPtr(theIter));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref does not let the native call replace the caller's variable; only theOther's handle is
  /// passed, and theOther's native contents may change.
  /// </summary>
  public void Append(ref global::OCC.NCollection.NCollection_List_gp_Pnt theOther) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Append__SWIG_2(swigCPtr, global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt.CRef Prepend(global::OCC.gp.gp_Pnt theItem) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Prepend__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public void Prepend(ref global::OCC.NCollection.NCollection_List_gp_Pnt theOther) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Prepend__SWIG_1(swigCPtr, global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_RemoveFirst(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element under theIter is removed; theIter must belong to this list.
  /// </summary>
  public void Remove(global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Remove(swigCPtr, NCollection_List_gp_Pnt_Iterator.getCPtr(theIter));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new point goes in front of the element under theIter, and a view of it is returned as for
  /// First.
  /// </summary>
  public global::OCC.gp.gp_Pnt.CRef InsertBefore(global::OCC.gp.gp_Pnt theItem, global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_InsertBefore__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem), NCollection_List_gp_Pnt_Iterator.getCPtr(theIter)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public void InsertBefore(ref global::OCC.NCollection.NCollection_List_gp_Pnt theOther, global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_InsertBefore__SWIG_1(swigCPtr, global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther), NCollection_List_gp_Pnt_Iterator.getCPtr(theIter));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt.CRef InsertAfter(global::OCC.gp.gp_Pnt theItem, global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_InsertAfter__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem), NCollection_List_gp_Pnt_Iterator.getCPtr(theIter)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public void InsertAfter(ref global::OCC.NCollection.NCollection_List_gp_Pnt theOther, global::OCC.NCollection.NCollection_List_gp_Pnt_Iterator theIter) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_InsertAfter__SWIG_1(swigCPtr, global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(theOther), NCollection_List_gp_Pnt_Iterator.getCPtr(theIter));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses the element order in place; wrappers returned earlier by First or Append still refer
  /// to the same native elements.
  /// </summary>
  public void Reverse() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Reverse(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
