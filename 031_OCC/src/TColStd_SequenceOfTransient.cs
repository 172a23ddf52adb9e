/*
 * Wraps a native sequence of Standard_Transient items behind a managed class, with every operation
 * forwarded through OCCwrapCSharpPINVOKE calls on the stored native pointer. After each native
 * call the wrapper checks for a pending exception and rethrows it in managed code before returning
 * anything. Native memory is released only by a wrapper that owns its pointer: Dispose or the
 * finalizer does this, and views returned by Assign keep their parent alive instead. Enumeration
 * creates a TColStd_SequenceOfTransient_Iterator over the same native sequence, and elementsAsList
 * drains one such enumeration into a List.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.Standard;
using OCC.NCollection;
using OCC.SWIG;

namespace OCC
{
    namespace TColStd
    {
public class TColStd_SequenceOfTransient : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<OCC.Standard.Standard_Transient>
 {
  /// <summary>
  /// Native pointer to the sequence; passing it as a HandleRef keeps this wrapper reachable for the
  /// length of each native call. It is reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence on Dispose; it is set to false before
  /// the delete so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory cannot be
  /// collected while this view is still reachable.
  /// </summary>
  protected object swigParent;

  public TColStd_SequenceOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TColStd_SequenceOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper never stores a parent, because it controls the native lifetime itself.
    if(!cMemoryOwn)
      swigParent = Parent;
  }
    /// <summary>
    /// Gives a zero handle for a null wrapper, so the native side receives a null pointer instead
    /// of the managed call throwing.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfTransient obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through the same Dispose path, so an undisposed owning wrapper still frees
  /// its native sequence.
  /// </summary>
  ~TColStd_SequenceOfTransient() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose and finalizer runs cannot both delete the native
  /// object. A second call finds a zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfTransient(swigCPtr);
        }
        // Zeroing the handle also applies to non-owning wrappers, so any later call passes a null
        // pointer rather than one that may already be freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

 /// <summary>
 /// Each call builds a fresh native iterator, because the iterator's Reset throws and cannot be
 /// rewound.
 /// </summary>
 public global::System.Collections.Generic.IEnumerator<OCC.Standard.Standard_Transient> GetEnumerator()
 {
     return new TColStd_SequenceOfTransient_Iterator(this);
 }

 global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
 {
     return new TColStd_SequenceOfTransient_Iterator(this);
 }

  /// <summary>
  /// Each read runs a full new enumeration and returns a new List. Later changes to the sequence
  /// are not reflected in that list, although its items wrap the same native elements.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.Standard.Standard_Transient> elementsAsList {
	get {
		global::System.Collections.Generic.List<OCC.Standard.Standard_Transient> xs = new global::System.Collections.Generic.List<OCC.Standard.Standard_Transient>();
		foreach(OCC.Standard.Standard_Transient v in this) {
			xs.Add(v);
		}
		return xs;
	}
  }
    /// <summary>
    /// Creates an empty native sequence that this wrapper owns.
    /// </summary>
    public TColStd_SequenceOfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator reaches the
    /// native constructor as a null pointer.
    /// </summary>
    public TColStd_SequenceOfTransient(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native sequence from theOther's pointer; a null theOther is passed as a
    /// zero handle.
    /// </summary>
    public TColStd_SequenceOfTransient(TColStd_SequenceOfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient__SWIG_2(OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Size(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Length(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper come from the native sequence and bound the indices that Value, SetValue,
    /// Remove and Exchange take.
    /// </summary>
    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Lower(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Upper(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_IsEmpty(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Reverse(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Exchange(int I, int J) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Exchange(swigCPtr, I, J);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the allocator the same way as the allocator constructor does.
    /// </summary>
    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Clear__SWIG_1(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result wraps the pointer the native Assign returns without owning it, and holds this
    /// object as its parent. Disposing the result therefore never frees native memory, and this
    /// sequence stays alive while the result is reachable.
    /// </summary>
    public TColStd_SequenceOfTransient Assign(TColStd_SequenceOfTransient theOther) {
      TColStd_SequenceOfTransient ret = new TColStd_SequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Assign(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theOther)), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// thePosition must be an iterator over this sequence; only its native pointer is sent.
    /// </summary>
    public void Remove(TColStd_SequenceOfTransient_Iterator thePosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Remove__SWIG_0(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient_Iterator.getCPtr(thePosition));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The item goes across as its native pointer, so a null item is appended as a null pointer.
    /// </summary>
    public void Append(OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref parameter is never reassigned here; the caller's variable keeps the same wrapper,
    /// and only the native contents of theSeq can change.
    /// </summary>
    public void Append(ref TColStd_SequenceOfTransient theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Append__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref TColStd_SequenceOfTransient theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Prepend__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, ref TColStd_SequenceOfTransient theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TColStd_SequenceOfTransient_Iterator thePosition, OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertAfter__SWIG_0(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref TColStd_SequenceOfTransient theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only theSeq's native pointer is passed; which items move into it is decided by the native
    /// Split.
    /// </summary>
    public void Split(int theIndex, ref TColStd_SequenceOfTransient theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Split(swigCPtr, theIndex, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call makes a new Standard_Transient wrapper with ownership set, so calling twice gives
    /// two separate managed objects.
    /// </summary>
    public OCC.Standard.Standard_Transient ChangeFirst() {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_ChangeFirst(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Standard.Standard_Transient ChangeLast() {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_ChangeLast(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theIndex is not checked here; an out-of-range value is reported by the native side through
    /// the pending exception.
    /// </summary>
    public OCC.Standard.Standard_Transient Value(int theIndex) {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Value(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Standard.Standard_Transient ChangeValue(int theIndex) {
      OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_ChangeValue(swigCPtr, theIndex), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the element at theIndex with theItem's native pointer; a null theItem is sent as a
    /// zero handle.
    /// </summary>
    public void SetValue(int theIndex, OCC.Standard.Standard_Transient theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }
    }
}
