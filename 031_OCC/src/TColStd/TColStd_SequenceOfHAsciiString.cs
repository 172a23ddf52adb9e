/*
 * Wraps a native sequence of ASCII-string handles in a managed class. Each method forwards to one
 * native entry point in OCCwrapCSharpPINVOKE, then rethrows any exception the native side left
 * pending. The native pointer lives in swigCPtr, and swigCMemOwn decides whether Dispose or the
 * finalizer deletes it. Enumeration uses a TColStd_SequenceOfHAsciiString_Iterator built fresh on
 * each GetEnumerator call, and elementsAsList drains that enumerator into a List. Element reads
 * wrap each returned native pointer in a new TCollection_HAsciiString, while Assign returns a
 * non-owning wrapper that keeps this instance alive through swigParent.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class TColStd_SequenceOfHAsciiString : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.TCollection.TCollection_HAsciiString>
 {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// native call returns. It is replaced by a zero handle on disposal, which makes any later
  /// Dispose skip the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper frees the native sequence on Dispose; it is cleared before the delete
  /// call so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; with cMemoryOwn false, this
  /// wrapper never deletes it.
  /// </summary>
  public TColStd_SequenceOfHAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Set only for non-owning wrappers; holding the owner here keeps it from being finalized, and so
  /// from deleting the shared native object, while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  public TColStd_SequenceOfHAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn; swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
    swigParent = Parent;
    }
}

  /// <summary>
  /// Returns the raw handle for native calls; a null wrapper maps to a zero pointer instead of
  /// throwing, so null arguments reach native code as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfHAsciiString obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TColStd_SequenceOfHAsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and a finalizer-driven Dispose from both seeing a nonzero
    // handle and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHAsciiString(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when the handle was already zero, so after any Dispose the finalizer will not
      // run.
      global::System.GC.SuppressFinalize(this);
    }
  }

      /// <summary>
      /// Each call builds a new native iterator over this sequence; foreach disposes the enumerator
      /// at the end, which frees that iterator.
      /// </summary>
      public global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_HAsciiString> GetEnumerator() {
        return new TColStd_SequenceOfHAsciiString_Iterator(this);
      }
      global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new TColStd_SequenceOfHAsciiString_Iterator(this);
      }

    /// <summary>
    /// Builds a new List on every read by enumerating the whole sequence, so the cost grows with
    /// the length and the List does not follow later changes; each element is its own owning
    /// wrapper.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.TCollection.TCollection_HAsciiString> elementsAsList {
      get {
        global::System.Collections.Generic.List<OCC.TCollection.TCollection_HAsciiString> ret = new global::System.Collections.Generic.List<OCC.TCollection.TCollection_HAsciiString>();
        foreach (OCC.TCollection.TCollection_HAsciiString val in this)
          ret.Add(val);
        return ret;
      }
    }


  /// <summary>
  /// Each constructor asks native code for a new sequence and marks the wrapper as its owner, so
  /// disposing it deletes that sequence; a pending native exception is thrown before the caller
  /// receives the object.
  /// </summary>
  public TColStd_SequenceOfHAsciiString() : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator travels as a Standard_Transient pointer; a null allocator is passed as a zero
  /// pointer.
  /// </summary>
  public TColStd_SequenceOfHAsciiString(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native sequence from theOther's pointer; theOther keeps its own native
  /// object and its own ownership flag.
  /// </summary>
  public TColStd_SequenceOfHAsciiString(TColStd_SequenceOfHAsciiString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString__SWIG_2(TColStd_SequenceOfHAsciiString.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper come from the native sequence, so loops over Value or ChangeValue should take
  /// their bounds from these calls rather than assume a starting index.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Exchange(swigCPtr, I, J);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also hands native code an allocator; the parameterless Clear passes none.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer that native Assign returns, with ownership off and this as
  /// parent, so disposing the result frees nothing and the result keeps this instance reachable.
  /// </summary>
  public TColStd_SequenceOfHAsciiString Assign(TColStd_SequenceOfHAsciiString theOther) {
    TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Assign(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes at the iterator's native position rather than at an index; a null iterator is passed
  /// as a zero pointer.
  /// </summary>
  public void Remove(TColStd_SequenceOfHAsciiString_Iterator thePosition) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Remove__SWIG_0(swigCPtr, TColStd_SequenceOfHAsciiString_Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are passed unchecked, and native code decides how the range is handled.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's native pointer is passed, and the managed wrapper stays with the caller.
  /// </summary>
  public void Append(OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is taken by ref but never reassigned here; only its native pointer is passed, so any
  /// change to theSeq's contents is made by native code on that object.
  /// </summary>
  public void Append(ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts after a native iterator position; the two overloads below take a position number
  /// instead.
  /// </summary>
  public void InsertAfter(TColStd_SequenceOfHAsciiString_Iterator thePosition, OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_0(swigCPtr, TColStd_SequenceOfHAsciiString_Iterator.getCPtr(thePosition), OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theIndex and theSeq's native pointer together; how the elements end up divided between
  /// this sequence and theSeq is decided natively.
  /// </summary>
  public void Split(int theIndex, ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Split(swigCPtr, theIndex, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call wraps the returned pointer in a new owning TCollection_HAsciiString, so two calls
  /// give two distinct C# objects and comparing them by reference yields false.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString ChangeFirst() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString ChangeLast() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as ChangeFirst: the index is passed unchecked, and each call produces a fresh
  /// owning wrapper.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Value(int theIndex) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString ChangeValue(int theIndex) {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's native pointer at theIndex; a null item is passed as a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, OCC.TCollection.TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
