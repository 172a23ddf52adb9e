/*
 * Wraps a native sequence of Aspect_ScrollDelta items behind a C# class that forwards every
 * operation to a P/Invoke call and then rethrows any exception the native side recorded. The
 * wrapper holds the native pointer, and a flag decides whether Dispose or the finalizer deletes
 * it. Element access comes in two forms: Value hands back a wrapper that owns what it points to,
 * while ChangeFirst, ChangeLast, ChangeValue and Assign hand back non-owning wrappers that keep
 * this sequence alive through their parent reference. Enumeration goes through the companion
 * iterator class, which is built fresh on each GetEnumerator call.
 */
namespace OCC.NCollection {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;
  using OCC.SWIG;

  public class NCollection_Sequence_Aspect_ScrollDelta : IEnumerable<OCC.Aspect.Aspect_ScrollDelta>, IDisposable {
    /// <summary>
    /// Native object address; HandleRef keeps this wrapper reachable for the duration of each
    /// P/Invoke call that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native sequence; when false, another owner is responsible for
    /// freeing it.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers, so the owning wrapper stays reachable and is not finalized
    /// while this one is still in use.
    /// </summary>
    protected object swigParent;

    public NCollection_Sequence_Aspect_ScrollDelta(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is stored only when this wrapper does not own its memory; an owning wrapper
    /// ignores Parent.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) swigParent = Parent;
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    /// throwing here.
    /// </summary>
    public static HandleRef getCPtr(NCollection_Sequence_Aspect_ScrollDelta obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer runs the same cleanup path as an explicit Dispose.
    /// </summary>
    ~NCollection_Sequence_Aspect_ScrollDelta() {
      Dispose();
    }

    /// <summary>
    /// Safe to call twice: the ownership flag is cleared before the delete and the handle is
    /// zeroed, so a second call deletes nothing.
    /// </summary>
    virtual public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Aspect_ScrollDelta(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called even for non-owning or already-cleared wrappers, so the finalizer never runs
        // after a Dispose.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each call wraps a new native iterator positioned on this sequence, so separate enumerations
    /// do not share position.
    /// </summary>
    public IEnumerator<OCC.Aspect.Aspect_ScrollDelta> GetEnumerator() {
      return new NCollection_Sequence_Aspect_ScrollDelta_Iterator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new NCollection_Sequence_Aspect_ScrollDelta_Iterator(this);
    }

    /// <summary>
    /// Builds a new List on every read by enumerating the sequence; each element comes from the
    /// iterator's Value, which returns an owning wrapper per item.
    /// </summary>
    public List<OCC.Aspect.Aspect_ScrollDelta> elementsAsList {
      get {
        List<OCC.Aspect.Aspect_ScrollDelta> resultList = new List<OCC.Aspect.Aspect_ScrollDelta>();
        foreach (OCC.Aspect.Aspect_ScrollDelta item in this) {
          resultList.Add(item);
        }
        return resultList;
      }
    }

    /// <summary>
    /// Native errors are not thrown across the boundary; they are stored as pending and rethrown
    /// right after the call, a pattern repeated after every native call below.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta() : this(OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is passed as its Standard_Transient handle; the new sequence is owned by this
    /// wrapper.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native sequence from theOther and owns it; a null theOther arrives at native
    /// code as a null pointer.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theOther) : this(OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_2(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      int ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper bound the valid range for the index-based methods below; Value, ChangeValue,
    /// SetValue, Exchange and Remove take indices from that range.
    /// </summary>
    public int Lower() {
      int ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Reverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Exchange(int I, int J) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Exchange(swigCPtr, I, J);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the allocator handle to the native clear along with this sequence.
    /// </summary>
    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result is a non-owning wrapper whose parent is this object, so disposing it never
    /// deletes the native sequence it refers to.
    /// </summary>
    public NCollection_Sequence_Aspect_ScrollDelta Assign(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theOther) {
      NCollection_Sequence_Aspect_ScrollDelta ret = new NCollection_Sequence_Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Assign(swigCPtr, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The position is given by a native iterator, which must belong to this sequence for the
    /// removal to target it.
    /// </summary>
    public void Remove(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta_Iterator thePosition) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_0(swigCPtr, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta_Iterator.getCPtr(thePosition));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Removes by an index pair instead of a single index; both values go to native code unchecked.
    /// </summary>
    public void Remove(int theFromIndex, int theToIndex) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_0(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref modifier only changes how the caller passes the variable; this method reads theSeq's
    /// handle and never reassigns it.
    /// </summary>
    public void Append(ref OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theSeq) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_1(swigCPtr, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_0(swigCPtr, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theSeq) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_1(swigCPtr, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Inserts all of theSeq's items at theIndex; as with Append and Prepend, the ref variable
    /// itself is left unchanged.
    /// </summary>
    public void InsertBefore(int theIndex, ref OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theSeq) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Uses an iterator position instead of an index, unlike the other InsertAfter overloads.
    /// </summary>
    public void InsertAfter(OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta_Iterator thePosition, OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_0(swigCPtr, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta_Iterator.getCPtr(thePosition), OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theSeq) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes theIndex and theSeq's handle to native code, which splits this sequence at theIndex
    /// using theSeq.
    /// </summary>
    public void Split(int theIndex, ref OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta theSeq) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Split(swigCPtr, theIndex, OCC.NCollection.NCollection_Sequence_Aspect_ScrollDelta.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native first element without taking ownership and records this sequence as parent,
    /// so the element wrapper keeps the sequence alive; the CRef is built from that wrapper.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta.CRef ChangeFirst() {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_ChangeFirst(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.Aspect.Aspect_ScrollDelta.CRef(ret);
    }

    /// <summary>
    /// Same non-owning, parent-linked wrapping as ChangeFirst, applied to the last element.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta.CRef ChangeLast() {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_ChangeLast(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.Aspect.Aspect_ScrollDelta.CRef(ret);
    }

    /// <summary>
    /// Unlike ChangeValue, the returned wrapper owns its native object, so its Dispose or finalizer
    /// deletes that object.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta Value(int theIndex) {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning wrapper with this sequence as parent, returned as a CRef; disposing it leaves the
    /// native element in place.
    /// </summary>
    public OCC.Aspect.Aspect_ScrollDelta.CRef ChangeValue(int theIndex) {
      OCC.Aspect.Aspect_ScrollDelta ret = new OCC.Aspect.Aspect_ScrollDelta(OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_ChangeValue(swigCPtr, theIndex), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.Aspect.Aspect_ScrollDelta.CRef(ret);
    }

    /// <summary>
    /// The item is passed by its native handle; a null item reaches native code as a null pointer.
    /// </summary>
    public void SetValue(int theIndex, OCC.Aspect.Aspect_ScrollDelta theItem) {
      OCCwrapCSharpPINVOKE.NCollection_Sequence_Aspect_ScrollDelta_SetValue(swigCPtr, theIndex, OCC.Aspect.Aspect_ScrollDelta.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
