/*
 * Wraps a native list of V3d_View handles as a disposable .NET collection that foreach can walk.
 * Each wrapper holds a raw native pointer and an ownership flag. Only an owning wrapper deletes
 * the native list, in Dispose or the finalizer; a non-owning one instead keeps its parent object
 * reachable. Every operation passes the handle to a native entry point and then rethrows any
 * exception the native side left pending. Enumeration and iterator-based edits go through
 * V3d_ListOfView_Iterator, which is built from this list's handle.
 */
namespace OCC.V3d {

using System;
using System.Runtime.InteropServices;

public class V3d_ListOfView : global::System.Collections.Generic.IEnumerable<V3d_View>, global::System.IDisposable, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// Native list pointer. getCPtr hands it to other wrappers, and Dispose resets it to zero so
  /// later Dispose calls do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// True when Dispose must delete the native list. It is cleared before the delete, so the delete
  /// runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable as
  /// long as this wrapper does.
  /// </summary>
  protected object swigParent;

  public V3d_ListOfView(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, except that a non-owning wrapper also keeps Parent alive. With
  /// cMemoryOwn true, Parent is ignored.
  /// </summary>
  public V3d_ListOfView(global::System.IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives the raw handle for native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, so null reaches the native side as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(V3d_ListOfView obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~V3d_ListOfView() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so a concurrent Dispose and finalizer cannot both delete the native list.
  /// Calling it again does nothing, because the handle is zeroed after the first pass.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_V3d_ListOfView(swigCPtr);
        }
        // Zeroed for owning and non-owning wrappers alike, so any later call through this wrapper
        // passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh native iterator over this list. See V3d_ListOfView_Iterator.MoveNext
  /// for how the first element is reached.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<V3d_View> GetEnumerator() {
    return new V3d_ListOfView_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new V3d_ListOfView_Iterator(this);
  }

    //---- Extension for std.list<T>  ----
    public global::System.Collections.Generic.List<V3d_View> elementsAsList 
    {
        get
        {
            // Copies the current elements into a new managed List by enumerating this list. Each
            // entry is a new V3d_View wrapper, and later changes to the native list do not appear
            // in the returned List. An empty native list gives an empty List.
            System.Collections.Generic.List<V3d_View> ret = new System.Collections.Generic.List<V3d_View>();
            foreach( V3d_View i in this)
            {
               ret.Add(i);
            }
            return ret;
        }
    }
    
//---- Extension for std.list<T> ----

public V3d_ListOfView() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_ListOfView__SWIG_0(), true) {
    // Native failures are stored as a pending exception rather than thrown across the boundary, so
    // every call checks for one and rethrows it right after returning.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Creates an empty owned native list that uses the given allocator. A null allocator is passed
  /// as a null pointer.
  /// </summary>
  public V3d_ListOfView(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_ListOfView__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator) ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native list from theOther's handle. The new wrapper deletes its own native
  /// list independently of theOther.
  /// </summary>
  public V3d_ListOfView(V3d_ListOfView theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_V3d_ListOfView__SWIG_2(V3d_ListOfView.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public V3d_ListOfView Assign(V3d_ListOfView theOther) {
    // The native result is wrapped without ownership and with this list as parent. Disposing the
    // returned wrapper therefore never deletes native memory, and this list stays reachable while
    // the result is.
    V3d_ListOfView ret = new V3d_ListOfView(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Assign(swigCPtr, V3d_ListOfView.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator) );
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View First() {
    // The returned pointer is wrapped in a new V3d_View marked as owning it, so each call yields a
    // distinct wrapper object even for the same element. Last, Append, Prepend, InsertBefore and
    // InsertAfter wrap their results the same way.
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public V3d_View Last() {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public V3d_View Append(V3d_View theItem) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem) ), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(V3d_View theItem, V3d_ListOfView_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), V3d_ListOfView_Iterator.getCPtr(theIter) );
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier has no effect here. The body only reads theOther and never assigns it, so the
  /// caller's variable is left unchanged. The same holds for the ref overloads of Prepend,
  /// InsertBefore and InsertAfter.
  /// </summary>
  public void Append(ref V3d_ListOfView theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Append__SWIG_2(swigCPtr, V3d_ListOfView.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View Prepend(V3d_View theItem) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem) ), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref V3d_ListOfView theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Prepend__SWIG_1(swigCPtr, V3d_ListOfView.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(V3d_ListOfView_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Remove(swigCPtr, V3d_ListOfView_Iterator.getCPtr(theIter) );
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View InsertBefore(V3d_View theItem, V3d_ListOfView_Iterator theIter) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), V3d_ListOfView_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref V3d_ListOfView theOther, V3d_ListOfView_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_InsertBefore__SWIG_1(swigCPtr, V3d_ListOfView.getCPtr(theOther), V3d_ListOfView_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View InsertAfter(V3d_View theItem, V3d_ListOfView_Iterator theIter) {
    V3d_View ret = new V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), V3d_ListOfView_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref V3d_ListOfView theOther, V3d_ListOfView_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_InsertAfter__SWIG_1(swigCPtr, V3d_ListOfView.getCPtr(theOther), V3d_ListOfView_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.V3d_ListOfView_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
