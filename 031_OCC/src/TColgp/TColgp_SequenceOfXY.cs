/*
 * Wraps a native sequence of two-dimensional XY values so managed code can build, edit, walk and
 * free it through the OCCwrapCSharpPINVOKE entry points. Each wrapper holds a native pointer plus
 * an ownership flag, and Dispose or the finalizer deletes the native object only when that flag is
 * set. After every native call a pending native exception is rethrown as a managed one, so callers
 * see failures at the call that caused them. Accessors that hand out editable elements return
 * non-owning wrappers that keep this sequence alive as their parent.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

public class TColgp_SequenceOfXY : IEnumerable<OCC.gp.gp_XY> , IDisposable {
  /// <summary>
  /// Native address of the sequence; it becomes a zero handle once disposed, and every later call
  /// passes that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native sequence; Dispose clears it before deleting
  /// so the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object of a borrowed pointer so the garbage collector cannot free that owner
  /// while this wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  public TColgp_SequenceOfXY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColgp_SequenceOfXY(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for borrowed pointers; an owning wrapper needs no one else kept
    // alive.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(TColgp_SequenceOfXY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TColgp_SequenceOfXY() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a Dispose call and a finalizer run from deleting the same native object
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfXY(swigCPtr);
        }
        // The handle is reset even for borrowed pointers, so a second Dispose finds a zero handle
        // and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose path, including repeat calls, so the finalizer never runs after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<OCC.gp.gp_XY> GetEnumerator() {
    return new TColgp_SequenceOfXY_Iterator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new TColgp_SequenceOfXY_Iterator(this);
  }
  /// <summary>
  /// Builds a fresh managed list by enumerating the sequence on each read, so later changes to the
  /// sequence do not appear in a list already returned.
  /// </summary>
  public List<OCC.gp.gp_XY> elementsAsList {
    get {
      List<OCC.gp.gp_XY> elements = new List<OCC.gp.gp_XY>();
      foreach (OCC.gp.gp_XY element in this) {
        elements.Add(element);
      }
      return elements;
    }
  }

  /// <summary>
  /// Each constructor below creates a new native sequence and passes true, so this wrapper owns it
  /// and must be disposed to free it.
  /// </summary>
  public TColgp_SequenceOfXY() : this(OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed as its Standard_Transient pointer; a null allocator becomes a zero
  /// handle through getCPtr.
  /// </summary>
  public TColgp_SequenceOfXY(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Produces a separate native object owned by this wrapper, so disposing either wrapper leaves
  /// the other usable.
  /// </summary>
  public TColgp_SequenceOfXY(TColgp_SequenceOfXY theOther) : this(OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfXY__SWIG_2(TColgp_SequenceOfXY.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length are distinct native calls; both return the count the native side reports.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the index bounds the native sequence uses; read them rather than assuming
  /// zero-based indexes when looping with Value or ChangeValue.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both indexes are passed unchecked; any range check and its exception come from the native side
  /// through the pending-exception test.
  /// </summary>
  public void Exchange(int I, int J) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Exchange(swigCPtr, I, J);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Clear__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a borrowed wrapper over the pointer the native assign returns, with this
  /// sequence as parent, so it must not outlive it and disposing it frees nothing.
  /// </summary>
  public TColgp_SequenceOfXY Assign(TColgp_SequenceOfXY theOther) {
    TColgp_SequenceOfXY ret = new TColgp_SequenceOfXY(OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Assign(swigCPtr, TColgp_SequenceOfXY.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position is given by the iterator's native pointer, so the iterator must belong to this
  /// sequence.
  /// </summary>
  public void Remove(TColgp_SequenceOfXY_Iterator thePosition) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_0(swigCPtr, TColgp_SequenceOfXY_Iterator.getCPtr(thePosition));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's native pointer is passed; the managed gp_XY wrapper stays owned by the caller.
  /// </summary>
  public void Append(OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Append__SWIG_0(swigCPtr, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref marks that the native call may change the contents of theSeq; only its native pointer is
  /// passed, so the caller's variable is never reassigned here. The same holds for every other ref
  /// overload below.
  /// </summary>
  public void Append(ref TColgp_SequenceOfXY theSeq) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Append__SWIG_1(swigCPtr, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Prepend__SWIG_0(swigCPtr, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColgp_SequenceOfXY theSeq) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref TColgp_SequenceOfXY theSeq) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertBefore__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TColgp_SequenceOfXY_Iterator thePosition, OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertAfter__SWIG_0(swigCPtr, TColgp_SequenceOfXY_Iterator.getCPtr(thePosition), OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref TColgp_SequenceOfXY theSeq) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertAfter__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Splits at theIndex, with theSeq receiving the part the native side moves out; theSeq is passed
  /// by pointer like the other ref overloads.
  /// </summary>
  public void Split(int theIndex, ref TColgp_SequenceOfXY theSeq) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Split(swigCPtr, theIndex, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an editable view of the first element: the wrapper does not own its pointer and holds
  /// this sequence as parent, so writes through the CRef change the stored element directly.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeFirst() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  public OCC.gp.gp_XY.CRef ChangeLast() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, the wrapper is created as owner of the returned native object, so
  /// disposing it does not touch the stored element.
  /// </summary>
  public OCC.gp.gp_XY Value(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed view of the element at theIndex; it stays valid only while that element still exists,
  /// so removing or clearing items can leave it pointing at freed memory.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// Writes through the item's native pointer; the caller keeps ownership of the gp_XY wrapper
  /// passed in.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_XY theItem) {
    OCCwrapCSharpPINVOKE.TColgp_SequenceOfXY_SetValue(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
