/*
 * Wraps a native sequence of intersection points behind a managed handle. Each operation is
 * forwarded to a matching P/Invoke entry, and any exception the native side left pending is
 * rethrown. Wrappers made by the public constructors own their native object and delete it on
 * Dispose or finalization. Wrappers built with cMemoryOwn false only borrow the pointer and keep a
 * parent reference. Enumeration goes through the iterator class, which walks the native sequence
 * with More, Next and Value, and elementsAsList drains that enumeration into a managed list.
 */
namespace OCC.IntRes2d {
using System;
using System.Runtime.InteropServices;

public class IntRes2d_SequenceOfIntersectionPoint : global::System.Collections.Generic.IEnumerable<IntRes2d_IntersectionPoint>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; it becomes the zero handle once Dispose has run, and
  /// any later forwarded call passes that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native sequence; it is cleared before the delete so a repeated
  /// Dispose or the finalizer cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the parent object stays reachable for the garbage collector
  /// as long as this wrapper is referenced.
  /// </summary>
  protected object swigParent;

  public IntRes2d_SequenceOfIntersectionPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for borrowed pointers such as the one Assign returns; Parent is stored only when
  /// cMemoryOwn is false, since an owning wrapper has nothing else to keep alive.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so copy construction and the sequence-taking Append,
  /// Prepend, InsertBefore, InsertAfter and Split overloads pass null on to native code instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(IntRes2d_SequenceOfIntersectionPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
  /// native sequence when collected.
  /// </summary>
  ~IntRes2d_SequenceOfIntersectionPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls on one instance; the zero-handle check makes
    // every call after the first do nothing but suppress finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_IntRes2d_SequenceOfIntersectionPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was freed, so after the first Dispose the finalizer no longer
      // runs for this instance.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new owning native iterator; its first MoveNext does not advance, so
  /// iteration starts at the iterator's initial position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<IntRes2d_IntersectionPoint> GetEnumerator() {
    return new IntRes2d_SequenceOfIntersectionPoint_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IntRes2d_SequenceOfIntersectionPoint_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every get by enumerating the whole sequence, costing native More, Next
  /// and Value calls per element; each element is an owning wrapper from the iterator's Value,
  /// unlike the borrowed ones ChangeValue returns.
  /// </summary>
  public global::System.Collections.Generic.List<IntRes2d_IntersectionPoint> elementsAsList {
    get {
      global::System.Collections.Generic.List<IntRes2d_IntersectionPoint> els = new global::System.Collections.Generic.List<IntRes2d_IntersectionPoint>();
      foreach(IntRes2d_IntersectionPoint elm in this) {
        els.Add(elm);
      }
      return els;
    }
  }

  /// <summary>
  /// The base constructor wraps the new pointer as owning before the pending-exception check runs,
  /// so a failure here still leaves that wrapper for the finalizer.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by its Standard_Transient handle, so a null allocator reaches native
  /// code as a zero handle.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns the native object the copy constructor entry returns; a null theOther is
  /// passed on as a zero handle.
  /// </summary>
  public IntRes2d_SequenceOfIntersectionPoint(IntRes2d_SequenceOfIntersectionPoint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntRes2d_SequenceOfIntersectionPoint__SWIG_2(IntRes2d_SequenceOfIntersectionPoint.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    // Every forwarded call is followed by this check, which rethrows an exception the native call
    // left pending; without it a failed call would return ret as if it were valid.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exchange, Remove, InsertBefore, InsertAfter, Split, Value, ChangeValue and SetValue take
  /// indices of the native sequence, whose bounds Lower and Upper report; no range check happens on
  /// the managed side.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_SequenceOfIntersectionPoint Assign(IntRes2d_SequenceOfIntersectionPoint theOther) {
    // The returned wrapper does not own its pointer and keeps this sequence as parent, so
    // disposing it never deletes native memory, and this wrapper stays reachable while the result
    // is held.
    IntRes2d_SequenceOfIntersectionPoint ret = new IntRes2d_SequenceOfIntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Assign(swigCPtr, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Remove(IntRes2d_SequenceOfIntersectionPoint_Iterator thePosition) {
    // thePosition is passed by its iterator handle; a null iterator becomes a zero handle through
    // getCPtr.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_0(swigCPtr, IntRes2d_SequenceOfIntersectionPoint_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(IntRes2d_IntersectionPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_0(swigCPtr, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref IntRes2d_SequenceOfIntersectionPoint theSeq) {
    // The ref modifier is never used to reassign theSeq here; only its native handle is passed,
    // and the same holds for the Prepend, InsertBefore, InsertAfter and Split overloads taking a
    // sequence.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Append__SWIG_1(swigCPtr, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(IntRes2d_IntersectionPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_0(swigCPtr, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref IntRes2d_SequenceOfIntersectionPoint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Prepend__SWIG_1(swigCPtr, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, IntRes2d_IntersectionPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_0(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref IntRes2d_SequenceOfIntersectionPoint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertBefore__SWIG_1(swigCPtr, theIndex, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(IntRes2d_SequenceOfIntersectionPoint_Iterator thePosition, IntRes2d_IntersectionPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_0(swigCPtr, IntRes2d_SequenceOfIntersectionPoint_Iterator.getCPtr(thePosition), IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref IntRes2d_SequenceOfIntersectionPoint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_1(swigCPtr, theIndex, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, IntRes2d_IntersectionPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_InsertAfter__SWIG_2(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, ref IntRes2d_SequenceOfIntersectionPoint theSeq) {
    // theSeq's native object receives whatever the native Split writes into it, while the managed
    // variable keeps pointing at the same wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Split(swigCPtr, theIndex, IntRes2d_SequenceOfIntersectionPoint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntRes2d_IntersectionPoint.CRef ChangeFirst() {
    // The element wrapper borrows the pointer the native ChangeFirst returns and keeps this
    // sequence as parent, so disposing it frees nothing and this wrapper stays reachable while the
    // CRef is held.
    IntRes2d_IntersectionPoint.CRef tmp = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeFirst(swigCPtr), false, this));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public IntRes2d_IntersectionPoint.CRef ChangeLast() {
    IntRes2d_IntersectionPoint.CRef tmp = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeLast(swigCPtr), false, this));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public IntRes2d_IntersectionPoint Value(int theIndex) {
    // Unlike ChangeValue, this wrapper is created owning, so disposing or finalizing it deletes
    // the native object behind that pointer, and it holds no reference to this sequence.
    IntRes2d_IntersectionPoint ret = new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntRes2d_IntersectionPoint.CRef ChangeValue(int theIndex) {
    // Borrowed like ChangeFirst, with this sequence as parent; theIndex is handed to native code
    // unchecked.
    IntRes2d_IntersectionPoint.CRef tmp = new IntRes2d_IntersectionPoint.CRef(new IntRes2d_IntersectionPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_ChangeValue(swigCPtr, theIndex), false, this));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public void SetValue(int theIndex, IntRes2d_IntersectionPoint theItem) {
    // theItem is passed by handle; a null item becomes a zero handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntRes2d_SequenceOfIntersectionPoint_SetValue(swigCPtr, theIndex, IntRes2d_IntersectionPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
