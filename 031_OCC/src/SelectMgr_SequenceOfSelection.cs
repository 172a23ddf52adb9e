/*
 * Wraps a native sequence of SelectMgr_Selection items so .NET code can build, edit, query and
 * enumerate it. Every method passes this wrapper's handle to a matching OCCwrapCSharpPINVOKE entry
 * point and then rethrows any exception the native side left pending, so a failure surfaces right
 * after the call that caused it. Enumeration goes through SelectMgr_SequenceOfSelection_Iterator,
 * which elementsAsList also uses to copy the items into a fresh list. The native sequence is
 * deleted only by Dispose or the finalizer, and only when this wrapper owns it.
 */
namespace OCC {
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

public class SelectMgr_SequenceOfSelection : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<SelectMgr_Selection>, IEnumerable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that uses it returns, so the finalizer cannot delete the native sequence in the
  /// middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native sequence; false for borrowed views such as the object
  /// returned by Assign.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for a borrowed pointer; holding the owner here keeps it from being collected while
  /// this view is still in use.
  /// </summary>
  protected object swigParent;

  public SelectMgr_SequenceOfSelection(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When cMemoryOwn is false, Parent is stored so it outlives this view; an owning wrapper ignores
  /// Parent.
  /// </summary>
  public SelectMgr_SequenceOfSelection(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so a null argument reaches the
  /// native side as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SelectMgr_SequenceOfSelection obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_SequenceOfSelection() {
    Dispose();
  }

  /// <summary>
  /// Safe to call twice: ownership is cleared before the native delete and the handle is zeroed
  /// after, so a second call from user code or the finalizer finds a zero handle and does nothing.
  /// The lock keeps two threads from deleting the same native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfSelection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when nothing was freed, so the finalizer does not call Dispose again later.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh owning iterator over this sequence, so separate foreach loops never
  /// share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<SelectMgr_Selection> GetEnumerator() {
    return new SelectMgr_SequenceOfSelection_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SelectMgr_SequenceOfSelection_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by walking the whole sequence, creating one new
  /// SelectMgr_Selection wrapper per item; adding or removing items afterwards does not change a
  /// list already returned.
  /// </summary>
  public System.Collections.Generic.List<SelectMgr_Selection> elementsAsList {
    get {
      var list = new System.Collections.Generic.List<SelectMgr_Selection>();
      foreach(var v in this)
      {
        list.Add(v);
      }
      return list;
    }
  }

  public SelectMgr_SequenceOfSelection() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfSelection__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through the Standard_Transient pointer accessor, so a null allocator is
  /// passed as a zero pointer.
  /// </summary>
  public SelectMgr_SequenceOfSelection(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfSelection__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native sequence from theOther's handle; a null theOther is sent as a zero
  /// pointer.
  /// </summary>
  public SelectMgr_SequenceOfSelection(SelectMgr_SequenceOfSelection theOther) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfSelection__SWIG_2(SelectMgr_SequenceOfSelection.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the index bounds from the native side; loops over Value or ChangeValue
  /// should run from Lower() to Upper() rather than assume a start at zero.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Exchange(swigCPtr, I, J);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer the native assignment returns as a borrowed view (not owning, parent set to
  /// this), so disposing the result deletes nothing and holding it keeps this wrapper reachable.
  /// </summary>
  public SelectMgr_SequenceOfSelection Assign(SelectMgr_SequenceOfSelection theOther) {
    SelectMgr_SequenceOfSelection ret = new SelectMgr_SequenceOfSelection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Assign(swigCPtr, SelectMgr_SequenceOfSelection.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the iterator's native handle is passed; a disposed iterator, whose handle is zero,
  /// reaches the native call as a null position.
  /// </summary>
  public void Remove(SelectMgr_SequenceOfSelection_Iterator thePosition) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Remove__SWIG_0(swigCPtr, SelectMgr_SequenceOfSelection_Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item goes through the Standard_Transient pointer accessor, so a null item is sent as a
  /// zero pointer.
  /// </summary>
  public void Append(SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theSeq's native handle is passed and the variable is never reassigned here, so the ref
  /// modifier leaves the caller's variable as it was; the same holds for the other sequence
  /// overloads below.
  /// </summary>
  public void Append(ref SelectMgr_SequenceOfSelection theSeq) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Append__SWIG_1(swigCPtr, SelectMgr_SequenceOfSelection.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref SelectMgr_SequenceOfSelection theSeq) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Prepend__SWIG_1(swigCPtr, SelectMgr_SequenceOfSelection.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref SelectMgr_SequenceOfSelection theSeq) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_InsertBefore__SWIG_1(swigCPtr, theIndex, SelectMgr_SequenceOfSelection.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SelectMgr_SequenceOfSelection_Iterator thePosition, SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_InsertAfter__SWIG_0(swigCPtr, SelectMgr_SequenceOfSelection_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref SelectMgr_SequenceOfSelection theSeq) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_InsertAfter__SWIG_1(swigCPtr, theIndex, SelectMgr_SequenceOfSelection.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, ref SelectMgr_SequenceOfSelection theSeq) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Split(swigCPtr, theIndex, SelectMgr_SequenceOfSelection.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each build a new SelectMgr_Selection wrapper on
  /// every call, with the ownership flag set and no parent, unlike Assign's borrowed view; two
  /// calls for the same index give two separate wrapper objects.
  /// </summary>
  public SelectMgr_Selection ChangeFirst() {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_Selection ChangeLast() {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_Selection Value(int theIndex) {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_Selection ChangeValue(int theIndex) {
    SelectMgr_Selection ret = new SelectMgr_Selection(OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theItem is sent as a zero pointer through the Standard_Transient accessor.
  /// </summary>
  public void SetValue(int theIndex, SelectMgr_Selection theItem) {
    OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfSelection_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
