/*
 * Manages a native sequence of Graphic3d_Vec2i items. Every method passes the stored pointer to a
 * matching entry point in OCCwrapCSharpPINVOKE, then rethrows any exception the native side left
 * pending. Ownership decides cleanup: objects built by the public constructors own their native
 * sequence and delete it in Dispose or in the finalizer, while wrappers built from a bare pointer
 * may only borrow it. Element accessors return non-owning Graphic3d_Vec2i wrappers that keep this
 * object as their parent. Enumeration goes through a separate iterator object, and each
 * GetEnumerator call creates a new native cursor.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class NCollection_Sequence_Graphic3d_Vec2i : IEnumerable<OCC.Graphic3d.Graphic3d_Vec2i>, IDisposable {
  /// <summary>
  /// Native address, tied to this object so the object stays reachable for the length of each
  /// native call; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call the native delete; it is cleared before the delete so a second
  /// Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the wrapper whose memory this one borrows, so the collector cannot finalize that owner,
  /// and so run its native delete, while this borrower is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false nothing is deleted on disposal, and the
  /// caller must keep the real owner alive.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_Sequence_Graphic3d_Vec2i(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for borrowed pointers, since an owning wrapper depends on no other
    // object.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null sequence to a native call sends a null
  /// pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(NCollection_Sequence_Graphic3d_Vec2i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an undisposed owning wrapper still frees its native
  /// sequence, but only when the collector reaches it.
  /// </summary>
  ~NCollection_Sequence_Graphic3d_Vec2i()  {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose against the finalizer or another thread, and the zero-handle
    // check turns any later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Graphic3d_Vec2i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, so after an explicit Dispose the finalizer never runs for this object.
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<OCC.Graphic3d.Graphic3d_Vec2i> GetEnumerator() {
    // Each call builds a new iterator that owns its own native cursor; foreach disposes the
    // iterator when the loop ends, and that deletes the cursor.
    return (IEnumerator<OCC.Graphic3d.Graphic3d_Vec2i>)new NCollection_Sequence_Graphic3d_Vec2i_Iterator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return (IEnumerator)new NCollection_Sequence_Graphic3d_Vec2i_Iterator(this);
  }

  /// <summary>
  /// Rebuilt on every read by walking the whole sequence through a new iterator, so each read costs
  /// one native round trip per element, and the list length is fixed at the moment of reading.
  /// </summary>
  public System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec2i> elementsAsList {
    get {
      System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec2i> elementsList = new System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec2i>();
      // Each element comes from the iterator's Value, a non-owning wrapper whose parent is that
      // iterator, not this sequence.
      foreach (OCC.Graphic3d.Graphic3d_Vec2i elem in this) {
        elementsList.Add(elem);
      }
      return elementsList;
    }
  }

  /// <summary>
  /// Owns the new native sequence; the pending-exception check turns a native construction failure
  /// into a managed exception before the object can be used.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through the Standard_Transient handle lookup, so a null allocator
  /// reaches the native constructor as a null pointer.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i(NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate, owned native sequence from theOther; disposing one wrapper later does not
  /// delete the other's native object.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i(NCollection_Sequence_Graphic3d_Vec2i theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_2(NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, Lower, Upper and IsEmpty each query the native side on every call; nothing is
  /// cached, so results follow later changes to the sequence.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the overload below, but also passes an allocator as a Standard_Transient handle, with
  /// null mapped to a null pointer.
  /// </summary>
  public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a borrowed wrapper whose parent is this sequence, so disposing it frees nothing,
  /// and holding it keeps this sequence from being collected.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i Assign(NCollection_Sequence_Graphic3d_Vec2i theOther) {
    NCollection_Sequence_Graphic3d_Vec2i ret = new NCollection_Sequence_Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Assign(swigCPtr, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position is given as an iterator's native cursor; a null iterator becomes a null pointer.
  /// </summary>
  public void Remove(NCollection_Sequence_Graphic3d_Vec2i_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_0(swigCPtr, NCollection_Sequence_Graphic3d_Vec2i_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds go to the native side unchecked, as in Exchange.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's native pointer is passed; the managed wrapper stays with the caller, and its
  /// ownership does not change.
  /// </summary>
  public void Append(OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Although declared ref, theSeq is only read for its pointer and never reassigned, so the
  /// caller's variable still refers to the same wrapper; any change to its contents happens on the
  /// native side. The other ref overloads behave the same way.
  /// </summary>
  public void Append(ref NCollection_Sequence_Graphic3d_Vec2i theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_1(swigCPtr, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_0(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref NCollection_Sequence_Graphic3d_Vec2i theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_1(swigCPtr, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex goes straight to the native side with no managed range check.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref NCollection_Sequence_Graphic3d_Vec2i theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the position as an iterator's native cursor, unlike the two index-based overloads below.
  /// </summary>
  public void InsertAfter(NCollection_Sequence_Graphic3d_Vec2i_Iterator thePosition, OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_0(swigCPtr, NCollection_Sequence_Graphic3d_Vec2i_Iterator.getCPtr(thePosition), OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref NCollection_Sequence_Graphic3d_Vec2i theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_1(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex and the target theSeq both go to the native side; as with Append, the managed
  /// reference in theSeq is not replaced.
  /// </summary>
  public void Split(int theIndex, ref NCollection_Sequence_Graphic3d_Vec2i theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Split(swigCPtr, theIndex, NCollection_Sequence_Graphic3d_Vec2i.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed wrapper whose parent is this sequence. That link only blocks garbage
  /// collection; an explicit Dispose of the sequence still runs the native delete, so use returned
  /// elements only while the sequence is undisposed.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i ChangeFirst() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec2i ChangeLast() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same borrowed-wrapper rules as ChangeFirst; the index is not checked here.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i Value(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same parent link and unchecked index as Value, but through the native ChangeValue entry point.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i ChangeValue(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only theItem's pointer is passed; the caller keeps the wrapper and its ownership.
  /// </summary>
  public void SetValue(int theIndex, OCC.Graphic3d.Graphic3d_Vec2i theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_SetValue(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
