/*
 * Wraps a native list of PrsMgr_PresentableObject items behind a .NET collection type. Every
 * member passes the stored native handle to a matching OCC.SWIG.OCCwrapCSharpPINVOKE entry point,
 * then rethrows any exception the native call left pending in SWIGPendingException. The ownership
 * flag chosen at construction decides whether disposing deletes the native list: public
 * constructors create owning wrappers, while Assign returns a non-owning one that holds a
 * reference to the list it came from. Enumeration goes through
 * PrsMgr_ListOfPresentableObjects_Iterator, which is built over the same native handle.
 * Item-returning methods hand back new owning element wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OCC.PrsMgr {

public class PrsMgr_ListOfPresentableObjects : global::System.Collections.Generic.IEnumerable<PrsMgr_PresentableObject>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native list handle that getCPtr exposes to other wrappers; Dispose resets it to IntPtr.Zero,
  /// after which the object counts as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native list; it is set to false before the delete so that a
  /// repeated Dispose, including the one from the finalizer, cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, it holds a .NET reference to the object this wrapper came
  /// from, so the garbage collector keeps that object alive as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without calling native code; cMemoryOwn decides whether
  /// Dispose will delete it.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public PrsMgr_ListOfPresentableObjects(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is kept only when this wrapper does not own the memory, since an owning wrapper has
    // nothing else to keep alive.
    if( !cMemoryOwn ) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PrsMgr_ListOfPresentableObjects obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path; a second Dispose finds the handle already zero and skips the release, so this
  /// is harmless if Dispose already ran.
  /// </summary>
  ~PrsMgr_ListOfPresentableObjects() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes a Dispose from user code with one from the finalizer
    // thread.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_PrsMgr_ListOfPresentableObjects(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so later calls on this object pass a
        // null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not anything was released, so once Dispose has been called explicitly the
      // finalizer does not call it again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new owning native iterator over this list; foreach disposes the enumerator
  /// when the loop ends, which deletes that native iterator.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<PrsMgr_PresentableObject> GetEnumerator() {
    return new PrsMgr_ListOfPresentableObjects_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new PrsMgr_ListOfPresentableObjects_Iterator(this);
  }

  /// <summary>
  /// Copies the current items into a new managed List by enumerating once; later changes to the
  /// native list do not show up in the returned List, and each element is the wrapper the
  /// iterator's Value produced at that position.
  /// </summary>
  public List<PrsMgr_PresentableObject> elementsAsList {  get {
    List<PrsMgr_PresentableObject> elements = new List<PrsMgr_PresentableObject>();
    foreach (PrsMgr_PresentableObject val in this) {
      elements.Add(val);
    }
    return elements;
  }
}


  /// <summary>
  /// Builds a native list with the no-argument native entry point and takes ownership of it.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_ListOfPresentableObjects__SWIG_0(), true) {
    // The pending exception is checked only after this(...) has already wrapped whatever pointer
    // the native call returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as a Standard_Transient handle, and a null allocator becomes a zero
  /// handle through getCPtr.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_ListOfPresentableObjects__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native list from theOther's native handle; a null theOther passes a zero
  /// handle.
  /// </summary>
  public PrsMgr_ListOfPresentableObjects(PrsMgr_ListOfPresentableObjects theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsMgr_ListOfPresentableObjects__SWIG_2(PrsMgr_ListOfPresentableObjects.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes from native code on every call, and nothing is cached in the wrapper.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_ListOfPresentableObjects Assign(PrsMgr_ListOfPresentableObjects theOther) {
    // The returned wrapper does not own its pointer and keeps this list as its parent, so
    // disposing it never deletes native memory and this list stays reachable while the result is
    // in use.
    PrsMgr_ListOfPresentableObjects ret = new PrsMgr_ListOfPresentableObjects(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Assign(swigCPtr, PrsMgr_ListOfPresentableObjects.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Clear overloads act on the native list in place; this one also forwards theAllocator as a
  /// Standard_Transient handle.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item is wrapped in a new owning PrsMgr_PresentableObject on each call, so two calls yield
  /// two distinct .NET objects.
  /// </summary>
  public PrsMgr_PresentableObject First() {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_PresentableObject Last() {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem goes in as a Standard_Transient handle, and the method returns a new owning wrapper
  /// around the pointer native code gives back, not theItem itself.
  /// </summary>
  public PrsMgr_PresentableObject Append(PrsMgr_PresentableObject theItem) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the single-argument Append, this overload returns nothing and also forwards the
  /// iterator's handle; a null iterator becomes a zero handle.
  /// </summary>
  public void Append(PrsMgr_PresentableObject theItem, PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theOther is taken by ref, but only its handle is passed on, and this wrapper code never
  /// reassigns the variable; the same holds for the other ref overloads below.
  /// </summary>
  public void Append(ref PrsMgr_ListOfPresentableObjects theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Append__SWIG_2(swigCPtr, PrsMgr_ListOfPresentableObjects.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors the single-item Append and returns a new owning wrapper for the pointer native code
  /// gives back.
  /// </summary>
  public PrsMgr_PresentableObject Prepend(PrsMgr_PresentableObject theItem) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref PrsMgr_ListOfPresentableObjects theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Prepend__SWIG_1(swigCPtr, PrsMgr_ListOfPresentableObjects.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal happens only in native code; wrappers obtained earlier from First, Last or an iterator
  /// are neither disposed nor updated here.
  /// </summary>
  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the iterator's handle is passed, so the iterator's managed myIsPreFirst flag is left as
  /// it was.
  /// </summary>
  public void Remove(PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Remove(swigCPtr, PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Append, the item goes in as a Standard_Transient handle and the result comes back as a
  /// new owning wrapper, while the iterator's handle gives native code the position.
  /// </summary>
  public PrsMgr_PresentableObject InsertBefore(PrsMgr_PresentableObject theItem, PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theOther's handle together with the iterator's handle, and returns nothing.
  /// </summary>
  public void InsertBefore(ref PrsMgr_ListOfPresentableObjects theOther, PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_1(swigCPtr, PrsMgr_ListOfPresentableObjects.getCPtr(theOther), PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same handling as InsertBefore: a Standard_Transient handle goes in and a new owning wrapper
  /// comes out.
  /// </summary>
  public PrsMgr_PresentableObject InsertAfter(PrsMgr_PresentableObject theItem, PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the two handles reach native code; no wrapper is returned.
  /// </summary>
  public void InsertAfter(ref PrsMgr_ListOfPresentableObjects theOther, PrsMgr_ListOfPresentableObjects_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_1(swigCPtr, PrsMgr_ListOfPresentableObjects.getCPtr(theOther), PrsMgr_ListOfPresentableObjects_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native list in place, and existing iterators keep their own native state and
  /// managed pre-first flag.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsMgr_ListOfPresentableObjects_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
