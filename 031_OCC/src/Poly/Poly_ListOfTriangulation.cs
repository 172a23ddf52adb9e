/*
 * Wraps a native list of Poly_Triangulation items in a managed class that implements IEnumerable
 * and IDisposable. Each method passes the native pointer in swigCPtr to an OCCwrapCSharpPINVOKE
 * entry point. It then rethrows any error the native side left in SWIGPendingException.
 * swigCMemOwn decides whether Dispose deletes the native list. A non-owning wrapper keeps its
 * owner alive through swigParent. Enumeration creates a Poly_ListOfTriangulation_Iterator over the
 * same native list, and elementsAsList uses that enumeration to copy the items into a managed
 * List.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.Poly;

namespace OCC.Poly {

public class Poly_ListOfTriangulation : IEnumerable<Poly_Triangulation>, System.IDisposable {
  /// <summary>
  /// Native list address. Because the HandleRef carries this wrapper, the wrapper stays reachable
  /// for the length of each P/Invoke call, so the finalizer cannot free the list in the middle of a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list in Dispose. It is false for wrappers that
  /// only view memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so that the owning object, and with it the native memory,
  /// stays reachable while this view is in use.
  /// </summary>
  protected object swigParent;

  public Poly_ListOfTriangulation(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public Poly_ListOfTriangulation(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(Poly_ListOfTriangulation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Routes finalization into Dispose so an owned native list is still deleted when the caller
  /// never disposes.
  /// </summary>
  ~Poly_ListOfTriangulation() {
    Dispose();
  }
  
  /// <summary>
  /// Repeat calls are harmless: once the handle is zero, only SuppressFinalize runs. The lock
  /// serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so the native delete is never attempted
          // twice for this wrapper.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Poly_ListOfTriangulation(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer
        // rather than a stale address.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a fresh native iterator. The iterator's Reset throws, so a second pass needs
  /// a new GetEnumerator call, which foreach makes on its own.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.Poly.Poly_Triangulation> GetEnumerator() {
    return new Poly_ListOfTriangulation_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new Poly_ListOfTriangulation_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by running foreach over the native list. Adding to or removing
  /// from the returned List leaves the native list unchanged.
  /// </summary>
  public global::System.Collections.Generic.List<Poly_Triangulation> elementsAsList { get {
    global::System.Collections.Generic.List<Poly_Triangulation> ret = new global::System.Collections.Generic.List<Poly_Triangulation>();
    foreach (Poly_Triangulation i in this)
      ret.Add(i);
    return ret;
  } }


  /// <summary>
  /// The native side records failures in SWIGPendingException and does not throw across the
  /// P/Invoke boundary. Every wrapper in this class therefore checks right after its call, so the
  /// error surfaces here and not at some later, unrelated call.
  /// </summary>
  public Poly_ListOfTriangulation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_ListOfTriangulation__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator reaches the
  /// native constructor as a zero pointer.
  /// </summary>
  public Poly_ListOfTriangulation(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_ListOfTriangulation__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native list that this wrapper owns, built from theOther's native pointer. A null
  /// theOther passes a zero pointer.
  /// </summary>
  public Poly_ListOfTriangulation(Poly_ListOfTriangulation theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Poly_ListOfTriangulation__SWIG_2(Poly_ListOfTriangulation.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result without ownership and with this list as parent. Disposing the returned
  /// object never deletes native memory, and it keeps this list alive while it is reachable.
  /// </summary>
  public Poly_ListOfTriangulation Assign(Poly_ListOfTriangulation theOther) {
    Poly_ListOfTriangulation ret = new Poly_ListOfTriangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Assign(swigCPtr, Poly_ListOfTriangulation.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that hands an allocator to the native clear. The overload below passes none.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First and Last each wrap the native result in a new owning Poly_Triangulation. Two calls
  /// therefore give two distinct managed objects.
  /// </summary>
  public Poly_Triangulation First() {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_First(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Poly_Triangulation Last() {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Last(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around the native result of the append.
  /// </summary>
  public Poly_Triangulation Append(Poly_Triangulation theItem) {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theIter reaches the native side as a zero pointer through
  /// Poly_ListOfTriangulation_Iterator.getCPtr.
  /// </summary>
  public void Append(Poly_Triangulation theItem, Poly_ListOfTriangulation_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Append__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), Poly_ListOfTriangulation_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref argument is never reassigned here; only its native pointer is passed. The caller's
  /// variable still refers to the same wrapper after the call. The same holds for the other
  /// list-taking overloads below.
  /// </summary>
  public void Append(ref Poly_ListOfTriangulation theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Append__SWIG_2(swigCPtr, Poly_ListOfTriangulation.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Triangulation Prepend(Poly_Triangulation theItem) {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref Poly_ListOfTriangulation theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Prepend__SWIG_1(swigCPtr, Poly_ListOfTriangulation.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_RemoveFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal is located by the native position of theIter, not by an item value.
  /// </summary>
  public void Remove(Poly_ListOfTriangulation_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Remove(swigCPtr, Poly_ListOfTriangulation_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Append, wraps the native result of the insert in a new owning Poly_Triangulation.
  /// </summary>
  public Poly_Triangulation InsertBefore(Poly_Triangulation theItem, Poly_ListOfTriangulation_Iterator theIter) {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_InsertBefore__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), Poly_ListOfTriangulation_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertBefore(ref Poly_ListOfTriangulation theOther, Poly_ListOfTriangulation_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_InsertBefore__SWIG_1(swigCPtr, Poly_ListOfTriangulation.getCPtr(theOther), Poly_ListOfTriangulation_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_Triangulation InsertAfter(Poly_Triangulation theItem, Poly_ListOfTriangulation_Iterator theIter) {
    Poly_Triangulation ret = new Poly_Triangulation(OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_InsertAfter__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem), Poly_ListOfTriangulation_Iterator.getCPtr(theIter)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InsertAfter(ref Poly_ListOfTriangulation theOther, Poly_ListOfTriangulation_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_InsertAfter__SWIG_1(swigCPtr, Poly_ListOfTriangulation.getCPtr(theOther), Poly_ListOfTriangulation_Iterator.getCPtr(theIter));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reorders the native list in place. Iterators created before the call hold native pointers into
  /// the same list.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Poly_ListOfTriangulation_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
}

}
