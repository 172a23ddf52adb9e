/*
 * Wraps a native sequence of Graphic3d_CView items in a managed class, passing each operation to
 * OCC.SWIG.OCCwrapCSharpPINVOKE with the native handle this wrapper holds. Each forwarding method
 * makes one native call and then checks SWIGPendingException, so a failure recorded during the
 * call is rethrown as a managed exception before any result is returned. Enumeration, including
 * elementsAsList, goes through NCollection_Sequence_Graphic3d_CView_Iterator, which is built over
 * this instance's handle. The native object is deleted only by Dispose or the finalizer, and only
 * while swigCMemOwn is true. Wrappers returned by Assign do not own their object and keep this
 * instance referenced.
 */
namespace OCC {
namespace NCollection {

using System;
using System.Runtime.InteropServices;
using OCC;
using OCC.Graphic3d;
using OCC.Standard;

/// <summary>
/// Implementing IEnumerable lets foreach and LINQ walk the native items, and each walk creates a
/// fresh native iterator.
/// </summary>
public class NCollection_Sequence_Graphic3d_CView : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<Graphic3d_CView>
{
  /// <summary>
  /// The native pointer is held in a HandleRef so this wrapper stays reachable while a native call
  /// that receives it is running. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Dispose clears it before deleting, so a second
  /// Dispose cannot delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper for a non-owning view, so the owner cannot be finalized, and its
  /// native object deleted, while this view is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true the pointer is deleted on Dispose, so
  /// pass true only when nothing else frees that object.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper. An owning wrapper has no other object to keep
  /// alive.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// this method throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Sequence_Graphic3d_CView obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer when the wrapper was never disposed, so an owned native object
  /// is still deleted.
  /// </summary>
  ~NCollection_Sequence_Graphic3d_CView() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls on the same instance. A repeated call finds a zero handle
  /// and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Graphic3d_CView(swigCPtr);
        }
        // Once the handle is zero, any later call on this wrapper passes a null pointer to native
        // code.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Finalization is suppressed even for a non-owning wrapper, because after this point the
      // finalizer has nothing left to release.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new native iterator over this sequence. The iterator wrapper owns that
  /// native object.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<Graphic3d_CView> GetEnumerator() {
    return new NCollection_Sequence_Graphic3d_CView_Iterator(this);
  }

  /// <summary>
  /// The non-generic form returns the same iterator type, so non-generic consumers see the same
  /// order of items.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_Sequence_Graphic3d_CView_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every read by walking the sequence once. Later changes to the
  /// sequence do not show in a list that was already returned, and an empty sequence gives an empty
  /// list.
  /// </summary>
  public global::System.Collections.Generic.List<Graphic3d_CView> elementsAsList {
    get {
      global::System.Collections.Generic.List<Graphic3d_CView> sList = new global::System.Collections.Generic.List<Graphic3d_CView>();
      foreach (Graphic3d_CView elem in this) {
        sList.Add(elem);
      }
      return sList;
    }
  }

  /// <summary>
  /// The native constructor runs in the chained call before this body, so the pending-exception
  /// check here covers construction. The new wrapper owns the sequence.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_CView__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator's handle is obtained through Standard_Transient.getCPtr, so a null allocator
  /// reaches native code as a null pointer.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView(NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_CView__SWIG_1(Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is made on the native side and is owned by this new wrapper.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView(NCollection_Sequence_Graphic3d_CView theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_CView__SWIG_2(NCollection_Sequence_Graphic3d_CView.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Size(swigCPtr);
    // The native call above records errors instead of throwing them. This check turns a recorded
    // error into a managed exception before ret is returned, and every forwarding method below
    // repeats it right after its native call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index bounds come from the native sequence. Loops using Value or SetValue should run from
  /// Lower to Upper rather than assume an index base.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer that the native assignment returns, without ownership and with this instance
  /// as parent. Disposing the result therefore never deletes the native object, and this instance
  /// stays referenced while the result is reachable.
  /// </summary>
  public NCollection_Sequence_Graphic3d_CView Assign(NCollection_Sequence_Graphic3d_CView theOther) {
    NCollection_Sequence_Graphic3d_CView ret = new NCollection_Sequence_Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Assign(swigCPtr, NCollection_Sequence_Graphic3d_CView.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the iterator's native handle is passed, so the iterator must belong to this sequence for
  /// the position to mean anything.
  /// </summary>
  public void Remove(NCollection_Sequence_Graphic3d_CView_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Remove__SWIG_0(swigCPtr, NCollection_Sequence_Graphic3d_CView_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds go to native code unchecked on this side.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's native handle, obtained through Standard_Transient.getCPtr, is passed. A null
  /// item reaches native code as a null pointer.
  /// </summary>
  public void Append(Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref variable is never reassigned here. Only its native handle is passed, and the same
  /// holds for the other ref overloads below.
  /// </summary>
  public void Append(ref NCollection_Sequence_Graphic3d_CView theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Append__SWIG_1(swigCPtr, NCollection_Sequence_Graphic3d_CView.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref NCollection_Sequence_Graphic3d_CView theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_1(swigCPtr, NCollection_Sequence_Graphic3d_CView.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_0(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref NCollection_Sequence_Graphic3d_CView theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_CView.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(NCollection_Sequence_Graphic3d_CView_Iterator thePosition, Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_0(swigCPtr, NCollection_Sequence_Graphic3d_CView_Iterator.getCPtr(thePosition), Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref NCollection_Sequence_Graphic3d_CView theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_CView.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_2(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The split point and theSeq's handle are both handed to native code. The managed theSeq
  /// reference is left as it is.
  /// </summary>
  public void Split(int theIndex, ref NCollection_Sequence_Graphic3d_CView theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Split(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_CView.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Graphic3d_CView wrapper around the returned pointer, with the ownership
  /// flag set to true. Two calls therefore give two distinct managed objects.
  /// </summary>
  public Graphic3d_CView ChangeFirst() {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_CView ChangeLast() {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is not checked on this side. Take valid positions from Lower and Upper.
  /// </summary>
  public Graphic3d_CView Value(int theIndex) {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_CView ChangeValue(int theIndex) {
    Graphic3d_CView ret = new Graphic3d_CView(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed by native handle, so the sequence refers to the same native object the
  /// caller holds.
  /// </summary>
  public void SetValue(int theIndex, Graphic3d_CView theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_CView_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
