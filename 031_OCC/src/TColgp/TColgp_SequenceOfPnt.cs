/*
 * Gives managed code a list-like wrapper over a native sequence of gp_Pnt points, which can be
 * walked with foreach because it implements IEnumerable. The wrapper keeps three pieces of state:
 * the native pointer in swigCPtr, whether it must free that memory in swigCMemOwn, and, for
 * borrowed pointers, the owning object in swigParent. Dispose, whether called directly or from the
 * finalizer, frees owned memory at most once and then zeroes the handle. Every other operation
 * forwards swigCPtr to an OCCwrapCSharpPINVOKE entry point and rethrows any exception the native
 * side left pending. Element accessors return either owning wrappers (Value) or non-owning CRef
 * views tied to this sequence.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;
public class TColgp_SequenceOfPnt : global::System.Collections.Generic.IEnumerable<global::OCC.gp.gp_Pnt>, global::System.IDisposable {
  /// <summary>
  /// The native pointer. HandleRef keeps this wrapper reachable for the duration of each native
  /// call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native sequence. Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object that owns the native memory when this wrapper only borrows it. That keeps the
  /// owner reachable for as long as the borrowed view is.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Stores the pointer and ownership flag without touching native code and sets no parent.
  /// </summary>
  public TColgp_SequenceOfPnt(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// The parent is kept only when cMemoryOwn is false, so an owning wrapper never holds a parent
  /// reference.
  /// </summary>
  public TColgp_SequenceOfPnt(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) swigParent = Parent;
  }
  
  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero. Methods that take another sequence
  /// therefore pass a zero pointer to native code instead of throwing a NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColgp_SequenceOfPnt obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
  /// native sequence when collected.
  /// </summary>
  ~TColgp_SequenceOfPnt() {
    Dispose();
  }
  
  /// <summary>
  /// Example: Dispose on an owning wrapper sees a non-zero handle, clears swigCMemOwn, deletes the
  /// native sequence, zeroes the handle and suppresses finalization. A second call fails the handle
  /// check and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with another caller on this same object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this block can free
          // the same native memory twice.
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfPnt(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so after Dispose they also read as
        // released.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Both GetEnumerator overloads return a new TColgp_SequenceOfPnt_Iterator built over this
  /// sequence, one per foreach.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::OCC.gp.gp_Pnt> GetEnumerator() {
    return new TColgp_SequenceOfPnt_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColgp_SequenceOfPnt_Iterator(this);
  }

  /// <summary>
  /// Each get walks the whole sequence through GetEnumerator and fills a new List, so the cost
  /// grows with Length on every access. Adding to or removing from the returned list does not
  /// change the native sequence.
  /// </summary>
  public System.Collections.Generic.List<OCC.gp.gp_Pnt> elementsAsList
  {
    get
    {
      System.Collections.Generic.List<OCC.gp.gp_Pnt> res = new System.Collections.Generic.List<OCC.gp.gp_Pnt>();
      foreach (OCC.gp.gp_Pnt i in this)
        res.Add(i);
      return res;
    }
  }

  /// <summary>
  /// Creates and owns a new native sequence. Any pending native exception is thrown before the
  /// wrapper is returned.
  /// </summary>
  public TColgp_SequenceOfPnt() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, that is, as a transient object.
  /// The new native sequence is owned by this wrapper.
  /// </summary>
  public TColgp_SequenceOfPnt(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native sequence from theOther's pointer. A null theOther reaches native code
  /// as a zero pointer through getCPtr.
  /// </summary>
  public TColgp_SequenceOfPnt(TColgp_SequenceOfPnt theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt__SWIG_2(TColgp_SequenceOfPnt.getCPtr(theOther)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Length(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Lower(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Upper(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_IsEmpty(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Reverse(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Exchange(swigCPtr, I, J);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears the sequence and hands the native call the given allocator, passed as a transient.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Clear__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result without ownership and with this as parent. The returned object never
  /// frees memory and keeps this wrapper alive while it is in use.
  /// </summary>
  public TColgp_SequenceOfPnt Assign(TColgp_SequenceOfPnt theOther) {
    TColgp_SequenceOfPnt ret = new TColgp_SequenceOfPnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Assign(swigCPtr, TColgp_SequenceOfPnt.getCPtr(theOther)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the element at the iterator's position by passing the iterator's own native pointer,
  /// so the iterator must refer to this sequence's native data.
  /// </summary>
  public void Remove(TColgp_SequenceOfPnt_Iterator thePosition) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Remove__SWIG_0(swigCPtr, TColgp_SequenceOfPnt_Iterator.getCPtr(thePosition));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Remove__SWIG_1(swigCPtr, theIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Append__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Prepend, InsertBefore, InsertAfter and Split, ref only requires a variable. theSeq is
  /// never reassigned here, and its native pointer is passed as is.
  /// </summary>
  public void Append(ref TColgp_SequenceOfPnt theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Append__SWIG_1(swigCPtr, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Prepend__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColgp_SequenceOfPnt theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_InsertBefore__SWIG_0(swigCPtr, theIndex, global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref TColgp_SequenceOfPnt theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_InsertBefore__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TColgp_SequenceOfPnt_Iterator thePosition, global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_InsertAfter__SWIG_0(swigCPtr, TColgp_SequenceOfPnt_Iterator.getCPtr(thePosition), global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref TColgp_SequenceOfPnt theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_InsertAfter__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_InsertAfter__SWIG_2(swigCPtr, theIndex, global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theIndex and theSeq's native pointer to the native split. Whatever the native side
  /// moves lands in the object theSeq already wraps.
  /// </summary>
  public void Split(int theIndex, ref TColgp_SequenceOfPnt theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Split(swigCPtr, theIndex, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst and ChangeLast wrap the native element pointer without ownership and with this as
  /// parent, and return it inside gp_Pnt.CRef.
  /// </summary>
  public global::OCC.gp.gp_Pnt.CRef ChangeFirst() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_ChangeFirst(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  public global::OCC.gp.gp_Pnt.CRef ChangeLast() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_ChangeLast(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  /// <summary>
  /// The returned gp_Pnt wrapper is created with ownership true, so it claims the native object it
  /// receives. ChangeValue, by contrast, returns a borrowed view.
  /// </summary>
  public global::OCC.gp.gp_Pnt Value(int theIndex) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_Value(swigCPtr, theIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same borrowed pattern as ChangeFirst, for the element at theIndex. The CRef stays tied to this
  /// sequence through the parent reference.
  /// </summary>
  public global::OCC.gp.gp_Pnt.CRef ChangeValue(int theIndex) {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_ChangeValue(swigCPtr, theIndex), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

  /// <summary>
  /// Sends the index and the item's native pointer. The caller keeps its own gp_Pnt wrapper.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.gp.gp_Pnt theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt_SetValue(swigCPtr, theIndex, global::OCC.gp.gp_Pnt.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
