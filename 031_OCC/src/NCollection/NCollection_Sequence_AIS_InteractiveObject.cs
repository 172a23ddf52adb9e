/*
 * Wraps a native sequence of AIS_InteractiveObject handles so managed code can build, edit, query
 * and enumerate it. Each member passes the native pointer held in swigCPtr to a matching
 * OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native call left pending. The
 * ownership flag decides whether Dispose or the finalizer deletes the native sequence, and
 * swigParent keeps an owner reachable for borrowed views. Enumeration goes through
 * NCollection_Sequence_AIS_InteractiveObject_Iterator, which elementsAsList uses to copy the
 * elements into a List.
 */
namespace OCC.NCollection {
public class NCollection_Sequence_AIS_InteractiveObject : global::System.Collections.Generic.IEnumerable<global::OCC.AIS.AIS_InteractiveObject>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native address of the sequence; it is set to zero once disposed, after which getCPtr returns a
  /// zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence on Dispose; false for views such as the
  /// result of Assign.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed native object so the garbage collector cannot finalize that
  /// owner, and delete its memory, while this view is alive.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true this wrapper becomes responsible for
  /// deleting it.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Sequence_AIS_InteractiveObject(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Parent is kept only for non-owning wrappers, because an owning wrapper's memory does not
    // depend on another object.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper becomes a zero handle, which lets callers pass
  /// null through to native calls without their own null check.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Sequence_AIS_InteractiveObject obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it runs the same cleanup as
  /// Dispose.
  /// </summary>
  ~NCollection_Sequence_AIS_InteractiveObject() {
    Dispose();
  }

  /// <summary>
  /// Safe to call more than once: the lock serializes a Dispose call against the finalizer, and a
  /// second call finds the handle already zero and skips deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so the native sequence cannot be deleted
          // twice, even if this block is reached again.
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_AIS_InteractiveObject(swigCPtr);
        }
        // Zeroing the handle makes later member calls pass a null pointer instead of a dangling
        // one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Cleanup is already done here, so letting the finalizer run would only repeat it.
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each call creates a new native iterator over this sequence; foreach disposes that iterator
  /// when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<global::OCC.AIS.AIS_InteractiveObject> GetEnumerator()
  {
    return new NCollection_Sequence_AIS_InteractiveObject_Iterator(this);
  }

  /// <summary>
  /// Non-generic IEnumerable form, which returns the same iterator type.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_Sequence_AIS_InteractiveObject_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by enumerating the native sequence. Edits to the List do not
  /// reach the sequence, and each read costs a full pass.
  /// </summary>
  public global::System.Collections.Generic.List<global::OCC.AIS.AIS_InteractiveObject> elementsAsList {
    get
    {
      global::System.Collections.Generic.List<global::OCC.AIS.AIS_InteractiveObject> elementList = new global::System.Collections.Generic.List<global::OCC.AIS.AIS_InteractiveObject>();
      // Each element is a fresh wrapper produced by the iterator's Value call.
      foreach (global::OCC.AIS.AIS_InteractiveObject element in this)
          elementList.Add(element);
      return elementList;
    }
  }

  /// <summary>
  /// Creates an empty native sequence that this wrapper owns; the chained constructor stores the
  /// pointer before the pending-exception check runs.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_AIS_InteractiveObject__SWIG_0(), true) {
    // Native calls cannot throw across the boundary, so errors are recorded as pending and
    // rethrown here. The same check follows every native call in this class.
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty owned sequence that uses the given allocator; a null allocator is passed as a
  /// zero handle.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_AIS_InteractiveObject__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a new sequence from theOther, and this wrapper owns
  /// the result independently of theOther.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_AIS_InteractiveObject__SWIG_2(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theOther)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both return the element count reported by the native sequence.
  /// </summary>
  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Length(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the index bounds reported by the native sequence.
  /// </summary>
  public int Lower() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Lower(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Upper(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_IsEmpty(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse and Exchange reorder elements in place in the native sequence; no wrapper objects are
  /// created.
  /// </summary>
  public void Reverse() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Reverse(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Exchange(swigCPtr, I, J);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear overload that also passes an allocator; a null allocator arrives as a zero handle.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_1(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper points at the native result of the assignment but does not own it. It
  /// keeps this sequence as its parent so that memory stays valid, and disposing it deletes
  /// nothing.
  /// </summary>
  public NCollection_Sequence_AIS_InteractiveObject Assign(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theOther) {
    NCollection_Sequence_AIS_InteractiveObject ret = new NCollection_Sequence_AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Assign(swigCPtr, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theOther)), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator's native pointer is passed as the position to remove at; a null iterator arrives
  /// as a zero handle.
  /// </summary>
  public void Remove(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject_Iterator thePosition) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_0(swigCPtr, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject_Iterator.getCPtr(thePosition));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_1(swigCPtr, theIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the range from theFromIndex to theToIndex in a single native call.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Items are passed as Standard_Transient handles, so any AIS_InteractiveObject subclass is
  /// accepted; null is passed as a zero handle.
  /// </summary>
  public void Append(global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref parameter is never reassigned here. Only theSeq's native pointer is passed, so any
  /// change lands in the native sequence it points at.
  /// </summary>
  public void Append(ref global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_1(swigCPtr, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_1(swigCPtr, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex goes to native code as is; no managed bounds check is made.
  /// </summary>
  public void InsertBefore(int theIndex, global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_0(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_1(swigCPtr, theIndex, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload positions by iterator, while the other two InsertAfter overloads take an index.
  /// </summary>
  public void InsertAfter(global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject_Iterator thePosition, global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_0(swigCPtr, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject_Iterator.getCPtr(thePosition), global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_1(swigCPtr, theIndex, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_2(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Split passes theIndex and theSeq's native pointer; the ref variable itself is left unchanged.
  /// </summary>
  public void Split(int theIndex, ref global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Split(swigCPtr, theIndex, global::OCC.NCollection.NCollection_Sequence_AIS_InteractiveObject.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each wrap the returned native pointer in a new
  /// AIS_InteractiveObject with the ownership flag set. Two calls for the same position therefore
  /// give two distinct managed objects.
  /// </summary>
  public global::OCC.AIS.AIS_InteractiveObject ChangeFirst() {
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_ChangeFirst(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.AIS.AIS_InteractiveObject ChangeLast() {
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_ChangeLast(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.AIS.AIS_InteractiveObject Value(int theIndex) {
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_Value(swigCPtr, theIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::OCC.AIS.AIS_InteractiveObject ChangeValue(int theIndex) {
    global::OCC.AIS.AIS_InteractiveObject ret = new global::OCC.AIS.AIS_InteractiveObject(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_ChangeValue(swigCPtr, theIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's handle at theIndex in the native sequence; the managed wrapper of theItem
  /// itself is not retained.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.AIS.AIS_InteractiveObject theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_AIS_InteractiveObject_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
