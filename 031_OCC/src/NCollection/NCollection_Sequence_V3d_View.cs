/*
 * Wraps a native sequence of V3d_View items in a managed class. Each method passes the native
 * pointer held in swigCPtr to a matching OCCwrapCSharpPINVOKE entry point, then rethrows any
 * exception the native call left pending. Ownership is tracked per wrapper, so Dispose or the
 * finalizer deletes the native sequence only for wrappers that own it. Enumeration goes through
 * NCollection_Sequence_V3d_View_Iterator, which lets foreach and elementsAsList walk the items,
 * each returned as a fresh V3d_View wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.NCollection {

public class NCollection_Sequence_V3d_View : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.V3d.V3d_View> {
  /// <summary>
  /// The native pointer is held in a HandleRef so this wrapper stays reachable for the duration of
  /// each P/Invoke call; Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, such as the one Assign returns, so the object that owns the
  /// native memory stays reachable as long as this wrapper does.
  /// </summary>
  protected object swigParent;

  public NCollection_Sequence_V3d_View(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_Sequence_V3d_View(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(NCollection_Sequence_V3d_View obj) {
    // A null wrapper maps to a zero handle, so passing null where a sequence is expected sends a
    // null pointer to the native side instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Sequence_V3d_View() {
    // The finalizer reuses Dispose, so an owned native sequence that was never disposed is still
    // deleted when the wrapper is collected.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises an explicit Dispose against the finalizer. After the first pass the
    // handle is zero, so later calls only repeat SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_V3d_View(swigCPtr);
        }
        // The handle is zeroed for owned and borrowed pointers alike, so any call made on a
        // disposed wrapper passes a null pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<OCC.V3d.V3d_View> GetEnumerator() {
    // Each call builds a new native iterator over this sequence, and foreach disposes it when the
    // loop ends.
    return new NCollection_Sequence_V3d_View_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_Sequence_V3d_View_Iterator(this);
  }

  /// <summary>
  /// The list is filled by running this class's own enumerator, which makes one Value call per item
  /// and More and Next calls per step.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.V3d.V3d_View> elementsAsList {
    get {
      global::System.Collections.Generic.List<OCC.V3d.V3d_View> list = new global::System.Collections.Generic.List<OCC.V3d.V3d_View>();
      // The result is a snapshot: each item becomes its own V3d_View wrapper, and later changes to
      // the sequence don't reach the returned list.
      foreach (OCC.V3d.V3d_View i in this) {
        list.Add(i);
      }
      return list;
    }
  }

  public NCollection_Sequence_V3d_View() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_V3d_View__SWIG_0(), true) {
    // An error raised on the native side during construction is stored as a pending exception and
    // rethrown here; every method below repeats this check after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator reaches the native side through Standard_Transient.getCPtr, the same conversion
  /// used for items and for Clear(theAllocator).
  /// </summary>
  public NCollection_Sequence_V3d_View(NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_V3d_View__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native sequence from theOther and owns it, so the two wrappers are disposed
  /// independently.
  /// </summary>
  public NCollection_Sequence_V3d_View(NCollection_Sequence_V3d_View theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_V3d_View__SWIG_2(NCollection_Sequence_V3d_View.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index arguments in the methods below are passed on unchanged, with no range check in this
  /// wrapper; an out-of-range index can only fail natively and then surfaces through the
  /// pending-exception check.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Sequence_V3d_View Assign(NCollection_Sequence_V3d_View theOther) {
    // The result is a non-owning wrapper around the pointer Assign returns, with this sequence as
    // its parent. Disposing it never deletes native memory, and it keeps this wrapper from being
    // collected while it is in use.
    NCollection_Sequence_V3d_View ret = new NCollection_Sequence_V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Assign(swigCPtr, NCollection_Sequence_V3d_View.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(NCollection_Sequence_V3d_View_Iterator thePosition) {
    // Only the native pointer of thePosition is passed, so that iterator's managed MoveNext state
    // (myIsPreFirst) is not updated by the removal.
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Remove__SWIG_0(swigCPtr, NCollection_Sequence_V3d_View_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(OCC.V3d.V3d_View theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier has no effect here: only the native pointer of theSeq is passed, and theSeq
  /// is never reassigned. The same holds for Prepend, InsertBefore, InsertAfter and Split.
  /// </summary>
  public void Append(ref NCollection_Sequence_V3d_View theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Append__SWIG_1(swigCPtr, NCollection_Sequence_V3d_View.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.V3d.V3d_View theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref NCollection_Sequence_V3d_View theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Prepend__SWIG_1(swigCPtr, NCollection_Sequence_V3d_View.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.V3d.V3d_View theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref NCollection_Sequence_V3d_View theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_InsertBefore__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_V3d_View.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(NCollection_Sequence_V3d_View_Iterator thePosition, OCC.V3d.V3d_View theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_InsertAfter__SWIG_0(swigCPtr, NCollection_Sequence_V3d_View_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref NCollection_Sequence_V3d_View theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_InsertAfter__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_V3d_View.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.V3d.V3d_View theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theSeq reaches the native side as a zero pointer through getCPtr rather than throwing
  /// in this wrapper.
  /// </summary>
  public void Split(int theIndex, ref NCollection_Sequence_V3d_View theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Split(swigCPtr, theIndex, NCollection_Sequence_V3d_View.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.V3d.V3d_View ChangeFirst() {
    // Each accessor wraps the returned pointer in a new V3d_View marked as owning, so repeated
    // calls give distinct wrapper objects even for the same item; ChangeLast, Value and
    // ChangeValue follow the same pattern.
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.V3d.V3d_View ChangeLast() {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.V3d.V3d_View Value(int theIndex) {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.V3d.V3d_View ChangeValue(int theIndex) {
    OCC.V3d.V3d_View ret = new OCC.V3d.V3d_View(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, OCC.V3d.V3d_View theItem) {
    // The item goes through Standard_Transient.getCPtr, the same conversion that Append, Prepend
    // and the single-item inserts use.
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_V3d_View_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
