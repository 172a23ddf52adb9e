/*
 * Wraps a native list of surface range samples behind a .NET object that holds a native handle and
 * either owns it or borrows it. Each operation passes swigCPtr and the handles of its arguments to
 * a native entry point. After the call it rethrows any exception the native side recorded, so no
 * result is returned after a native failure. Element and list results come back as borrowing
 * wrappers that keep this list reachable. Enumeration goes through
 * IntTools_ListOfSurfaceRangeSample_Iterator, which is built over this list's handle.
 */
namespace OCC.IntTools {
/// <exclude/>
public class IntTools_ListOfSurfaceRangeSample : global::System.Collections.Generic.IEnumerable<IntTools_SurfaceRangeSample>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native handle for the list; it becomes the zero handle once Dispose has run, and every later
  /// call passes that zero handle on.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list; Dispose sets it to false before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object this wrapper borrows from, so the garbage collector cannot collect that owner
  /// while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is stored only for a borrowing wrapper, because an owning wrapper controls its own
  /// native lifetime.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed to any native entry point that
  /// takes a list.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(IntTools_ListOfSurfaceRangeSample obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if the wrapper was never disposed, the native list is released here.
  /// </summary>
  ~IntTools_ListOfSurfaceRangeSample() {
    Dispose();
  }

  /// <summary>
  /// Under a lock on this object the method does three things: it deletes the native list if this
  /// wrapper owns it, zeroes the handle in either case, and suppresses finalization. A second call
  /// finds the zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntTools_ListOfSurfaceRangeSample(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so calling Dispose explicitly also stops
      // the finalizer from running later.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new native iterator over this list, so separate foreach loops do not share
  /// a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<IntTools_SurfaceRangeSample> GetEnumerator() {
     return new IntTools_ListOfSurfaceRangeSample_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
     return new IntTools_ListOfSurfaceRangeSample_Iterator(this);
  }

  /// <summary>
  /// Walks the list with a fresh iterator and copies each element wrapper into a new managed List.
  /// An empty native list gives an empty List. The items do not own their native data, and each one
  /// keeps the iterator that produced it as its parent.
  /// </summary>
  public global::System.Collections.Generic.List<IntTools_SurfaceRangeSample> elementsAsList {
    get {
      global::System.Collections.Generic.List<IntTools_SurfaceRangeSample> list = new global::System.Collections.Generic.List<IntTools_SurfaceRangeSample>();
      foreach (IntTools_SurfaceRangeSample item in this)
        list.Add(item);
      return list;
    }
  }

  /// <summary>
  /// The this(...) call has already wrapped the returned pointer as owned before the
  /// pending-exception check runs.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_ListOfSurfaceRangeSample__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator's handle is taken through Standard_Transient.getCPtr, so a null allocator is
  /// passed on as a zero handle.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_ListOfSurfaceRangeSample__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native list from theOther's handle; a null theOther is passed on as a zero
  /// handle.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample(IntTools_ListOfSurfaceRangeSample theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_ListOfSurfaceRangeSample__SWIG_2(IntTools_ListOfSurfaceRangeSample.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this list as its parent. Disposing it
  /// never deletes native memory, and it stays usable only while this list is alive.
  /// </summary>
  public IntTools_ListOfSurfaceRangeSample Assign(IntTools_ListOfSurfaceRangeSample theOther) {
    IntTools_ListOfSurfaceRangeSample ret = new IntTools_ListOfSurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Assign(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native clear as the overload with no arguments, except that the allocator handle is
  /// passed along as well.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowing element wrapper whose parent is this list. First and Last both follow this
  /// pattern.
  /// </summary>
  public IntTools_SurfaceRangeSample First() {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_First(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntTools_SurfaceRangeSample Last() {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Last(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the item's handle to the native append and wraps the returned element pointer as
  /// borrowed from this list.
  /// </summary>
  public IntTools_SurfaceRangeSample Append(IntTools_SurfaceRangeSample theItem) {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Append__SWIG_0(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null iterator is passed on as a zero handle through
  /// IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr.
  /// </summary>
  public void Append(IntTools_SurfaceRangeSample theItem, IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Append__SWIG_1(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theItem), IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref is only read to get theOther's handle. The method never replaces the caller's
  /// variable.
  /// </summary>
  public void Append(ref IntTools_ListOfSurfaceRangeSample theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Append__SWIG_2(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_SurfaceRangeSample Prepend(IntTools_SurfaceRangeSample theItem) {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_0(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theItem)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref IntTools_ListOfSurfaceRangeSample theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Prepend__SWIG_1(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the iterator's native handle, so the iterator must not have been disposed. A disposed
  /// one would be passed on as a zero handle.
  /// </summary>
  public void Remove(IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Remove(swigCPtr, IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both InsertBefore and InsertAfter wrap the returned element pointer as borrowed from this
  /// list, as Append does.
  /// </summary>
  public IntTools_SurfaceRangeSample InsertBefore(IntTools_SurfaceRangeSample theItem, IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_0(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theItem), IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref IntTools_ListOfSurfaceRangeSample theOther, IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_InsertBefore__SWIG_1(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theOther), IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_SurfaceRangeSample InsertAfter(IntTools_SurfaceRangeSample theItem, IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    IntTools_SurfaceRangeSample ret = new IntTools_SurfaceRangeSample(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_0(swigCPtr, IntTools_SurfaceRangeSample.getCPtr(theItem), IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Append(ref), the list argument is only read for its handle; the caller's variable is
  /// left unchanged.
  /// </summary>
  public void InsertAfter(ref IntTools_ListOfSurfaceRangeSample theOther, IntTools_ListOfSurfaceRangeSample_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_InsertAfter__SWIG_1(swigCPtr, IntTools_ListOfSurfaceRangeSample.getCPtr(theOther), IntTools_ListOfSurfaceRangeSample_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_ListOfSurfaceRangeSample_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
