/*
 * Wraps a native sequence of TDF_Label values in a managed class and forwards every operation to a
 * native function through the handle held in swigCPtr. After each native call it checks for an
 * exception raised on the native side and rethrows it, so failures surface as managed exceptions.
 * Enumeration goes through TDF_LabelSequence_Iterator, which walks the same native sequence, and
 * elementsAsList copies that walk into a List. swigCMemOwn tracks ownership of the native object:
 * an owning wrapper frees it on Dispose or finalization, while a non-owning one holds its parent
 * so the memory it points into stays alive.
 */
namespace OCC {
namespace TDF {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TDF_LabelSequence : IEnumerable<OCC.TDF.TDF_Label>, IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so this wrapper stays reachable while a native call uses
  /// it. Dispose sets it to zero, which makes any later Dispose call do nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native sequence. It is cleared before the delete,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only as a reference, to keep the owning wrapper reachable. This stops that wrapper's
  /// finalizer from deleting native storage that this non-owning wrapper still points into.
  /// </summary>
  protected object swigParent;

  public TDF_LabelSequence(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for non-owning wrappers, because an owning wrapper frees its own
  /// native object and needs nothing else kept alive.
  /// </summary>
  public TDF_LabelSequence(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn)
  {
    if (swigCMemOwn == false) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle here, so it can be passed to native calls instead of
  /// throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_LabelSequence obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TDF_LabelSequence() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on this wrapper, so the check-then-delete sequence below
    // cannot run twice for the same handle.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelSequence(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so every wrapper is unusable
        // afterwards, whether or not it freed anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Each call creates a fresh, owned native iterator. foreach disposes it at the end of the loop,
/// which frees that native iterator.
/// </summary>
public IEnumerator<OCC.TDF.TDF_Label> GetEnumerator() {
  return new TDF_LabelSequence_Iterator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new TDF_LabelSequence_Iterator(this);
  }

  /// <summary>
  /// Builds a new List by enumerating once, so an empty sequence gives an empty list. Each element
  /// is a separate owning label wrapper produced by the iterator's Value.
  /// </summary>
  public List<OCC.TDF.TDF_Label> elementsAsList {
  get {
  List<OCC.TDF.TDF_Label> result = new List<OCC.TDF.TDF_Label>();
  foreach (OCC.TDF.TDF_Label item in this)
  result.Add(item);
  return result;
  }
  }

  /// <summary>
  /// Creates an empty native sequence that this wrapper owns.
  /// </summary>
  public TDF_LabelSequence() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelSequence__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native sequence with the given allocator. A null allocator is passed as a zero
  /// handle.
  /// </summary>
  public TDF_LabelSequence(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelSequence__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native sequence from theOther instead of sharing theOther's pointer.
  /// </summary>
  public TDF_LabelSequence(OCC.TDF.TDF_LabelSequence theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_LabelSequence__SWIG_2(OCC.TDF.TDF_LabelSequence.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the index bounds that apply to Value, SetValue, Exchange, Remove, Split
  /// and the index-based insert methods.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the sequence and passes theAllocator's handle (zero for null) to the native clear.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this object as its parent, so
  /// disposing it frees nothing.
  /// </summary>
  public TDF_LabelSequence Assign(OCC.TDF.TDF_LabelSequence theOther) {
    TDF_LabelSequence ret = new TDF_LabelSequence(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Assign(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the position from the iterator's native handle rather than from an index.
  /// </summary>
  public void Remove(OCC.TDF.TDF_LabelSequence_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Remove__SWIG_0(swigCPtr, OCC.TDF.TDF_LabelSequence_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Append__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier does not reassign the caller's variable here; only the native handle of
  /// theSeq is passed on. The same holds for the other ref overloads below.
  /// </summary>
  public void Append(ref OCC.TDF.TDF_LabelSequence theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Append__SWIG_1(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Prepend__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref OCC.TDF.TDF_LabelSequence theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Prepend__SWIG_1(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref OCC.TDF.TDF_LabelSequence theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.TDF.TDF_LabelSequence.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only InsertAfter overload that takes an iterator position; the other two take an
  /// index.
  /// </summary>
  public void InsertAfter(OCC.TDF.TDF_LabelSequence_Iterator thePosition, OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_InsertAfter__SWIG_0(swigCPtr, OCC.TDF.TDF_LabelSequence_Iterator.getCPtr(thePosition), OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref OCC.TDF.TDF_LabelSequence theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.TDF.TDF_LabelSequence.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is reached through its native handle, so it receives whatever the native split writes
  /// into it.
  /// </summary>
  public void Split(int theIndex, ref OCC.TDF.TDF_LabelSequence theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Split(swigCPtr, theIndex, OCC.TDF.TDF_LabelSequence.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue return a non-owning label wrapper inside a CRef, with
  /// this sequence held as its parent. The sequence therefore stays alive while the reference is in
  /// use.
  /// </summary>
  public OCC.TDF.TDF_Label.CRef ChangeFirst() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

  public OCC.TDF.TDF_Label.CRef ChangeLast() {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, this returns an owning wrapper, which is freed with the returned object
  /// rather than with the sequence.
  /// </summary>
  public OCC.TDF.TDF_Label Value(int theIndex) {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TDF.TDF_Label.CRef ChangeValue(int theIndex) {
    TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TDF.TDF_Label.CRef(ret);
  }

  /// <summary>
  /// Passes the label's native handle, so a null label is sent as a zero handle.
  /// </summary>
  public void SetValue(int theIndex, OCC.TDF.TDF_Label theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_LabelSequence_SetValue(swigCPtr, theIndex, OCC.TDF.TDF_Label.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
