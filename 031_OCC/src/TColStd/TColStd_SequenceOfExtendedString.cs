/*
 * Wraps a native sequence of extended strings in a managed class. Each operation passes the held
 * native pointer to a P/Invoke entry point, then rethrows as a managed exception any exception the
 * native layer left pending. A wrapper either owns its native object and deletes it on Dispose or
 * finalization, or borrows it and keeps a reference to a parent wrapper so that parent stays
 * reachable. Enumeration creates a TColStd_SequenceOfExtendedString_Iterator over this sequence,
 * and elementsAsList drains that enumerator into a managed list. Value hands back an owning
 * wrapper, while ChangeFirst, ChangeLast and ChangeValue hand back borrowing wrappers tied to this
 * sequence.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.TColStd {
  public class TColStd_SequenceOfExtendedString : IEnumerable<OCC.TCollection.TCollection_ExtendedString>, IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper; HandleRef keeps this object alive for the duration
    /// of each P/Invoke call that receives it. Dispose resets it to zero, which marks the wrapper
    /// as released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native sequence. Dispose clears it before the delete
    /// call so a second Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed pointers. It holds the wrapper that owns the native memory, so the GC
    /// cannot collect that owner while this wrapper is reachable.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer. With cMemoryOwn false nothing is deleted on Dispose and
    /// no parent is recorded, so the caller must keep the owner alive.
    /// </summary>
    public TColStd_SequenceOfExtendedString(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TColStd_SequenceOfExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
		// An owning wrapper needs no parent, so Parent is ignored when cMemoryOwn is true.
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
    }
	
    /// <summary>
    /// Null maps to a zero handle, so a null sequence argument sends a null native pointer across
    /// rather than throwing a managed NullReferenceException here.
    /// </summary>
    public static HandleRef getCPtr(TColStd_SequenceOfExtendedString obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose if the user never called it. Dispose suppresses finalization, so an explicitly
    /// disposed wrapper never reaches this point.
    /// </summary>
    ~TColStd_SequenceOfExtendedString() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock serializes concurrent Dispose calls on the same object, so the ownership flag and
      // the handle are checked and reset together.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfExtendedString(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

	  /// <summary>
	  /// Each call builds a new owning native iterator over this sequence. foreach disposes the
	  /// enumerator at the end, and that deletes the iterator.
	  /// </summary>
	  public IEnumerator<OCC.TCollection.TCollection_ExtendedString> GetEnumerator() {
	return new TColStd_SequenceOfExtendedString_Iterator(this);
    }

	  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
	return new TColStd_SequenceOfExtendedString_Iterator(this);
    }
	
    /// <summary>
    /// Builds a fresh List on every read by enumerating the whole sequence. Each entry comes from
    /// the iterator's Value, so each is an owning wrapper that can be disposed independently. An
    /// empty sequence gives an empty list.
    /// </summary>
    public List<OCC.TCollection.TCollection_ExtendedString> elementsAsList {
	  get {
        List<OCC.TCollection.TCollection_ExtendedString> aList = new List<OCC.TCollection.TCollection_ExtendedString>();
        foreach (OCC.TCollection.TCollection_ExtendedString elm in this)
		{aList.Add(elm);}        
		  return aList;
	  }
    }
	
    /// <summary>
    /// Creates and owns a new native sequence. The pending-exception check turns a native
    /// construction failure into a managed throw before the object is used.
    /// </summary>
    public TColStd_SequenceOfExtendedString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator crosses as its native handle through Standard_Transient.getCPtr, so a null
    /// allocator becomes a null pointer.
    /// </summary>
    public TColStd_SequenceOfExtendedString(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native sequence built from theOther's pointer is owned by this new wrapper; disposing
    /// this wrapper leaves theOther's wrapper untouched.
    /// </summary>
    public TColStd_SequenceOfExtendedString(TColStd_SequenceOfExtendedString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString__SWIG_2(TColStd_SequenceOfExtendedString.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Size and Length each make their own native call; the managed side caches no count.
    /// </summary>
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Exchange(int I, int J) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Exchange(swigCPtr, I, J);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result wraps the pointer returned by the native assign. It does not own that pointer and
    /// records this sequence as its parent, so disposing the result never deletes native memory.
    /// </summary>
    public TColStd_SequenceOfExtendedString Assign(TColStd_SequenceOfExtendedString theOther) {
      TColStd_SequenceOfExtendedString ret = new TColStd_SequenceOfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Assign(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the iterator's native pointer is passed; its managed myIsPreFirst state is neither read
    /// nor updated.
    /// </summary>
    public void Remove(TColStd_SequenceOfExtendedString_Iterator thePosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Remove__SWIG_0(swigCPtr, TColStd_SequenceOfExtendedString_Iterator.getCPtr(thePosition));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Append__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theSeq is never reassigned, so the ref keyword has no effect on the caller's variable; only
    /// its native pointer is forwarded.
    /// </summary>
    public void Append(ref TColStd_SequenceOfExtendedString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Prepend__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref TColStd_SequenceOfExtendedString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, ref TColStd_SequenceOfExtendedString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertBefore__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TColStd_SequenceOfExtendedString_Iterator thePosition, OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertAfter__SWIG_0(swigCPtr, TColStd_SequenceOfExtendedString_Iterator.getCPtr(thePosition), OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref TColStd_SequenceOfExtendedString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertAfter__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the other ref overloads, this forwards only theSeq's native pointer; after the call the
    /// caller's variable still refers to the same wrapper.
    /// </summary>
    public void Split(int theIndex, ref TColStd_SequenceOfExtendedString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Split(swigCPtr, theIndex, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a borrowing wrapper (not owning, parent set to this) inside a CRef. Disposing it
    /// never deletes the native string, and it keeps this sequence reachable while held.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString.CRef ChangeFirst() {
      OCC.TCollection.TCollection_ExtendedString tmpRef = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_ChangeFirst(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_ExtendedString.CRef(tmpRef);
    }

    public OCC.TCollection.TCollection_ExtendedString.CRef ChangeLast() {
      OCC.TCollection.TCollection_ExtendedString tmpRef = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_ChangeLast(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_ExtendedString.CRef(tmpRef);
    }

    /// <summary>
    /// Unlike ChangeValue, the wrapper is created as owning, so disposing the returned string
    /// deletes the native object this call returned.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString Value(int theIndex) {
      OCC.TCollection.TCollection_ExtendedString ret = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same borrowing pattern as ChangeFirst, but for the element at theIndex; the index is not
    /// checked on the managed side.
    /// </summary>
    public OCC.TCollection.TCollection_ExtendedString.CRef ChangeValue(int theIndex) {
      OCC.TCollection.TCollection_ExtendedString tmpRef = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_ChangeValue(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_ExtendedString.CRef(tmpRef);
    }

    public void SetValue(int theIndex, OCC.TCollection.TCollection_ExtendedString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
