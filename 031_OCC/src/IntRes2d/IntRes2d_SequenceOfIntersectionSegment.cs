/*
 * Wraps a native sequence of IntRes2d_IntersectionSegment items in a managed class. Most
 * operations pass the native handle in swigCPtr to a matching OCCwrapCSharpPINVOKE function, then
 * rethrow any exception the native side left pending. An ownership flag decides whether Dispose
 * deletes the native object, whether Dispose is called directly or from the finalizer. Element
 * accessors return either owning wrappers (Value) or non-owning ones tied back to this sequence
 * (ChangeFirst, ChangeLast, ChangeValue, Assign). Enumeration goes through
 * IntRes2d_SequenceOfIntersectionSegment_Iterator, with a new iterator for each GetEnumerator
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.IntRes2d
{

  public class IntRes2d_SequenceOfIntersectionSegment : IEnumerable<OCC.IntRes2d.IntRes2d_IntersectionSegment>, IEnumerable, IDisposable
  {
    /// <summary>
    /// Native pointer held as a HandleRef, so this wrapper stays reachable for the whole of each
    /// P/Invoke call that receives it. Dispose resets it to IntPtr.Zero, which marks the wrapper as
    /// released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native sequence. Wrappers built over memory owned elsewhere
    /// pass false, so Dispose leaves that memory alone.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. The reference keeps the owning managed object reachable,
    /// so its finalizer cannot delete the native memory this wrapper points into.
    /// </summary>
    protected object swigParent;

    public IntRes2d_SequenceOfIntersectionSegment(IntPtr cPtr, bool cMemoryOwn) 
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    public IntRes2d_SequenceOfIntersectionSegment(IntPtr cPtr, bool cMemoryOwn, object Parent) 
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper needs no parent, so Parent is ignored when cMemoryOwn is true.
      if (!cMemoryOwn) 
      {
	swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment obj) 
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // this method throwing on obj.swigCPtr.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IntRes2d_SequenceOfIntersectionSegment() 
    {
      // If a wrapper is never disposed, this finalizer still releases its owned native object when
      // it is collected.
      Dispose();
    }

    public virtual void Dispose() 
    {
      // The lock serialises concurrent Dispose calls on one wrapper, so only one caller tests and
      // clears the ownership flag.
      lock(this) 
      {
        // A zero handle means the wrapper was already released, so repeated Dispose calls do
        // nothing but suppress finalization.
        if(swigCPtr.Handle != IntPtr.Zero) 
	{
	  if (swigCMemOwn) 
	  {
	    // The flag is cleared before the native delete, so a second pass through this block cannot
	    // issue another delete for the same pointer.
	    swigCMemOwn = false;
	    OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_SequenceOfIntersectionSegment(swigCPtr);
	  }
	  // The handle is zeroed whether or not this wrapper owned it, so later calls on this wrapper
	  // pass a null pointer rather than a stale one.
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	}
	// After release the finalizer has nothing left to do, so it is suppressed. This also runs on
	// the already-released path.
	global::System.GC.SuppressFinalize(this);
      }
    }

	/// <summary>
	/// Each call builds a new native iterator over this sequence. A foreach loop disposes it when
	/// it ends, because IEnumerator&lt;T&gt; is IDisposable.
	/// </summary>
	public IEnumerator<OCC.IntRes2d.IntRes2d_IntersectionSegment> GetEnumerator() 
        {
            return new IntRes2d_SequenceOfIntersectionSegment_Iterator(this);
        }
        IEnumerator IEnumerable.GetEnumerator() 
        {
            return (IEnumerator) new IntRes2d_SequenceOfIntersectionSegment_Iterator(this);
        }
        /// <summary>
        /// Builds a new managed List on every get by enumerating the sequence in order; an empty
        /// sequence yields an empty list. Items come from the iterator's Value, which returns
        /// owning wrappers that hold no reference to this sequence.
        /// </summary>
        public List<OCC.IntRes2d.IntRes2d_IntersectionSegment> elementsAsList { get 
        {
            List<OCC.IntRes2d.IntRes2d_IntersectionSegment> elements = new List<OCC.IntRes2d.IntRes2d_IntersectionSegment>();
            foreach (OCC.IntRes2d.IntRes2d_IntersectionSegment r in this) 
            {
                elements.Add(r);
            }
            return elements;
        }}

  /// <summary>
  /// Each constructor passes the new native pointer to the two-argument constructor with ownership
  /// set to true. It then rethrows any exception the native side recorded; this check-and-throw
  /// step follows every native call in the class.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionSegment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionSegment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theAllocator reaches the native constructor as a zero handle through getCPtr.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionSegment(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionSegment__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built from theOther's native pointer; a null theOther reaches the native side as a zero
  /// handle.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionSegment(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionSegment__SWIG_2(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index arguments go to the native side without any check here. An out-of-range index can
  /// surface only through the pending-exception check that follows.
  /// </summary>
  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper with this as parent. Disposing the result never deletes the
  /// pointer the native Assign returned, and holding this keeps that native memory alive while the
  /// result is in use.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment Assign(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theOther) {
    OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment ret = new OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Assign(swigCPtr, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the iterator's native handle is passed, so the caller must position thePosition on this
  /// sequence beforehand.
  /// </summary>
  public void Remove(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_0(swigCPtr, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_0(swigCPtr, OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is a ref parameter, yet only its native handle is passed and the variable itself is
  /// never reassigned here. Any change to its contents happens on the native side. The other ref
  /// overloads below behave the same way.
  /// </summary>
  public void Append(ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Append__SWIG_1(swigCPtr, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_0(swigCPtr, OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Prepend__SWIG_1(swigCPtr, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment_Iterator thePosition, OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_0(swigCPtr, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment_Iterator.getCPtr(thePosition), OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, ref OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Split(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_SequenceOfIntersectionSegment.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue wrap the native result without ownership and with this
  /// as parent, then hand it out as a CRef. Disposing that wrapper never deletes the element, and
  /// the parent reference keeps this sequence alive while the wrapper is held.
  /// </summary>
  public OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef ChangeFirst() {
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef(ret);
  }

  public OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef ChangeLast() {
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef(ret);
  }

  public OCC.IntRes2d.IntRes2d_IntersectionSegment Value(int theIndex) {
    // Unlike ChangeValue, this creates an owning wrapper that deletes the native object it was
    // given when disposed, and it keeps no link to this sequence.
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef ChangeValue(int theIndex) {
    OCC.IntRes2d.IntRes2d_IntersectionSegment ret = new OCC.IntRes2d.IntRes2d_IntersectionSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.IntRes2d.IntRes2d_IntersectionSegment.CRef(ret);
  }

  /// <summary>
  /// theItem is passed by handle only, so a null item becomes a zero handle.
  /// </summary>
  public void SetValue(int theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionSegment_SetValue(swigCPtr, theIndex, OCC.IntRes2d.IntRes2d_IntersectionSegment.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
