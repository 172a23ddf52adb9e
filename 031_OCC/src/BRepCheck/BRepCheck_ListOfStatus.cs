/*
 * Exposes a native list of BRepCheck_Status values to .NET, including enumeration through
 * BRepCheck_ListOfStatus_Iterator. It uses the same owned-handle pattern as the other wrappers: it
 * holds a handle, an ownership flag and, for borrowed lists, a reference to the parent wrapper,
 * and Dispose deletes the native list only when it is owned. The list is changed only through
 * native calls such as Append, Prepend, Remove, Reverse and Clear. After each call, any native
 * error that was recorded is rethrown. elementsAsList takes a managed snapshot of the contents by
 * enumerating.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using OCC.SWIG;

namespace OCC.BRepCheck {

public class BRepCheck_ListOfStatus : IEnumerable<BRepCheck_Status>, IEnumerable, IDisposable {
  /// <summary>
  /// Native list handle; it is set to zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list; Assign's result is created with this false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the wrapper that owns the native list, so a borrowed list cannot outlive its owner's
  /// wrapper.
  /// </summary>
  protected object swigParent;

  public BRepCheck_ListOfStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepCheck_ListOfStatus(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // When memory is not owned from .NET, we should prevent Parent object to be garbage collected.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null list maps to a zero handle, so the copy constructor and the list overloads of Append
  /// and Prepend pass a zero pointer to the native side.
  /// </summary>
  public static HandleRef getCPtr(BRepCheck_ListOfStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck_ListOfStatus() {
    Dispose();
  }

  /// <summary>
  /// Thread-safe and idempotent; a non-owning list only drops its handle and leaves the native
  /// memory alone.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepCheck_ListOfStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both enumerator forms create a new BRepCheck_ListOfStatus_Iterator over this list, so each
  /// foreach starts a fresh walk.
  /// </summary>
  public IEnumerator<BRepCheck_Status> GetEnumerator() {
    return new BRepCheck_ListOfStatus_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new BRepCheck_ListOfStatus_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every access by enumerating; later changes to the native list do
  /// not appear in a list already returned.
  /// </summary>
  public List<BRepCheck_Status> elementsAsList {
    get {
      List<BRepCheck_Status> elements = new List<BRepCheck_Status>();
      foreach (BRepCheck_Status element in this) {
        elements.Add(element);
      }
      return elements;
    }
  }
/// <summary>
/// Creates an empty native list that this wrapper owns.
/// </summary>
public BRepCheck_ListOfStatus() : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through the Standard_Transient handle accessor.
  /// </summary>
  public BRepCheck_ListOfStatus(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owned native list from theOther through a native entry.
  /// </summary>
  public BRepCheck_ListOfStatus(BRepCheck_ListOfStatus theOther) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_2(BRepCheck_ListOfStatus.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_ListOfStatus Assign(BRepCheck_ListOfStatus theOther) {
    // The returned wrapper does not own its native memory and keeps this list as its parent, so
    // disposing it never deletes the list.
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Assign(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status First() {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_First(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Last() {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Last(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed by ref to the native side, and the native call's return value is returned
  /// as a status.
  /// </summary>
  public BRepCheck_Status Append(ref BRepCheck_Status theItem) {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_0(swigCPtr, ref theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the item together with an iterator handle; a null iterator becomes a zero handle.
  /// </summary>
  public void Append(ref BRepCheck_Status theItem, BRepCheck_ListOfStatus_Iterator theIter) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_1(swigCPtr, ref theItem, BRepCheck_ListOfStatus_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the other list's handle crosses the boundary; the ref variable itself is never reassigned
  /// here.
  /// </summary>
  public void Append(ref BRepCheck_ListOfStatus theOther) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_2(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status Prepend(ref BRepCheck_Status theItem) {
    BRepCheck_Status ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend__SWIG_0(swigCPtr, ref theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Prepend(ref BRepCheck_ListOfStatus theOther) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend__SWIG_1(swigCPtr, BRepCheck_ListOfStatus.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_RemoveFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position to remove comes from the iterator's handle, which must belong to this list.
  /// </summary>
  public void Remove(BRepCheck_ListOfStatus_Iterator theIter) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Remove(swigCPtr, BRepCheck_ListOfStatus_Iterator.getCPtr(theIter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
