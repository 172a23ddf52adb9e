/*
 * Wraps a native sequence of free-bound items and exposes it to .NET as a disposable, enumerable
 * collection. A wrapper either owns its native object and deletes it at most once in Dispose or
 * the finalizer, or borrows it. A borrowing wrapper keeps a reference to the wrapper that produced
 * it, so that parent cannot be collected first. Every editing or query member passes the native
 * handle to one OCCwrapCSharpPINVOKE entry point and then rethrows any exception the native side
 * left pending. Enumeration, and elementsAsList built on it, goes through
 * ShapeAnalysis_SequenceOfFreeBounds_Iterator; Remove and InsertAfter also accept such an iterator
 * as a position.
 */
namespace OCC {
namespace ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_SequenceOfFreeBounds : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<ShapeAnalysis_FreeBoundData>
{
  /// <summary>
  /// Pairs the native pointer with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// during each native call that receives it; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed wrappers; it holds the wrapper that produced the view so that wrapper
  /// stays reachable, and it is not read anywhere here.
  /// </summary>
  protected object swigParent;

  public ShapeAnalysis_SequenceOfFreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is kept only when the wrapper does not own the pointer; an owning wrapper needs no
  /// keep-alive, so Parent is dropped in that case.
  /// </summary>
  public 
ShapeAnalysis_SequenceOfFreeBounds(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, leaving the native side to decide
  /// what a null sequence argument means.
  /// </summary>
  public static HandleRef getCPtr(ShapeAnalysis_SequenceOfFreeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, whose lock on this object serializes it with any other Dispose
  /// call on the same instance.
  /// </summary>
  ~ShapeAnalysis_SequenceOfFreeBounds() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: the first one deletes the native sequence only if it is owned,
  /// then zeroes the handle, so later calls skip the whole block. Example: a view returned by
  /// Assign has the flag false, so disposing it only forgets the pointer and leaves the native
  /// object to its parent.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_SequenceOfFreeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer will not run for this object
      // after any Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both enumerator entry points create a new iterator over this sequence on each call, so
  /// separate foreach loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<ShapeAnalysis_FreeBoundData> GetEnumerator() {
    return new ShapeAnalysis_SequenceOfFreeBounds_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ShapeAnalysis_SequenceOfFreeBounds_Iterator(this);
  }

  /// <summary>
  /// Each read enumerates the sequence into a brand-new List, so later Append or Remove calls do
  /// not change a list already returned.
  /// </summary>
  public global::System.Collections.Generic.List<ShapeAnalysis_FreeBoundData> elementsAsList {
    get {
      global::System.Collections.Generic.List<ShapeAnalysis_FreeBoundData> elementList = new global::System.Collections.Generic.List<ShapeAnalysis_FreeBoundData>();
      foreach (ShapeAnalysis_FreeBoundData element in this) {
        elementList.Add(element);
      }
      return elementList;
    }
  }

  public ShapeAnalysis_SequenceOfFreeBounds() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an empty sequence tied to theAllocator, which is passed only as its native handle.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made natively and wrapped as owned, so disposing the result does not affect
  /// theOther's wrapper.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds(ShapeAnalysis_SequenceOfFreeBounds theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_2(ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes an allocator handle to the native clear; the overload below passes
  /// none.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed wrapper (flag false, parent this) around the pointer the native assignment
  /// returns, so disposing the result never deletes native memory and this wrapper stays reachable
  /// while the result lives.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds Assign(ShapeAnalysis_SequenceOfFreeBounds theOther) {
    ShapeAnalysis_SequenceOfFreeBounds ret = new ShapeAnalysis_SequenceOfFreeBounds(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Assign(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes at a position given by an iterator wrapper's native handle rather than by index.
  /// </summary>
  public void Remove(ShapeAnalysis_SequenceOfFreeBounds_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_0(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ends are passed as given; no managed code checks them against Lower and Upper or against
  /// each other.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is never reassigned here, so the ref has no effect on the caller's variable; only its
  /// native handle is passed.
  /// </summary>
  public void Append(ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Append__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Prepend__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the other sequence overloads, only theSeq's native handle is passed and the ref
  /// variable is left untouched.
  /// </summary>
  public void InsertBefore(int theIndex, ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertBefore__SWIG_1(swigCPtr, theIndex, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The position comes from an iterator wrapper's handle and the item from its Standard_Transient
  /// handle, with no managed validation of either.
  /// </summary>
  public void InsertAfter(ShapeAnalysis_SequenceOfFreeBounds_Iterator thePosition, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_0(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_1(swigCPtr, theIndex, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq goes to the native split as a handle; the ref variable itself is not reassigned.
  /// </summary>
  public void Split(int theIndex, ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Split(swigCPtr, theIndex, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst and ChangeLast, like Value and ChangeValue, return a new owning wrapper on every
  /// call; on an empty sequence the outcome is left to the native side and reaches the caller only
  /// through the pending-exception check.
  /// </summary>
  public ShapeAnalysis_FreeBoundData ChangeFirst() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeAnalysis_FreeBoundData ChangeLast() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example: calling Value(i) twice yields two different managed objects, so reference equality
  /// between the results is false even for the same index.
  /// </summary>
  public ShapeAnalysis_FreeBoundData Value(int theIndex) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeAnalysis_FreeBoundData ChangeValue(int theIndex) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the item at theIndex using theItem's native handle; the managed wrapper of theItem is
  /// not stored anywhere in this class.
  /// </summary>
  public void SetValue(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
