/*
 * Wraps a native integer sequence behind a handle so C# code can build, edit, read and enumerate
 * it. Each public operation passes the stored handle to a matching OCCwrapCSharpPINVOKE entry
 * point. It then rethrows any exception the native side recorded as pending, so a failure surfaces
 * right after the call that caused it. Enumeration goes through
 * TColStd_SequenceOfInteger_Iterator, which holds its own native iterator built from this
 * sequence's handle. The ownership flag set at construction decides whether the native object is
 * freed, and Dispose or the finalizer releases it at most once.
 */
namespace OCC.TColStd {

public class TColStd_SequenceOfInteger : global::System.Collections.Generic.IEnumerable<int>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; Dispose replaces it with a zero handle, after which
  /// any further call passes that zero handle to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence; Dispose clears it before the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds the owning object for a borrowed wrapper, so the garbage collector keeps that owner
  /// reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public TColStd_SequenceOfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for wrappers that borrow native memory, such as the result of Assign. The parent is
  /// stored only when cMemoryOwn is false, because an owning wrapper does not depend on another
  /// object.
  /// </summary>
  public TColStd_SequenceOfInteger(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives native calls the handle for obj; a null obj yields a zero handle instead of throwing, so
  /// a null argument reaches native code as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfInteger obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~TColStd_SequenceOfInteger() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls, or a Dispose racing the finalizer, see a consistent
    // handle and ownership flag.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before deleting means a repeated Dispose cannot free the same native
          // sequence twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfInteger(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so the wrapper stops referring to
        // memory it never controlled.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Each call makes a fresh iterator that owns its own native iterator; foreach disposes it when
  /// the loop ends, which frees that native iterator.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<int> GetEnumerator() {
    return new TColStd_SequenceOfInteger_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColStd_SequenceOfInteger_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on every read by enumerating the sequence. An empty sequence gives an empty
  /// list, and later edits to the sequence do not change a list already returned.
  /// </summary>
  public global::System.Collections.Generic.List<int> elementsAsList {
  get {
    global::System.Collections.Generic.List<int> ret = new global::System.Collections.Generic.List<int>();
    foreach(int element in this)
      ret.Add(element);
    return ret;
  }
}

  public TColStd_SequenceOfInteger() :
      this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger__SWIG_0(), true) {
    // The pending check runs after the native constructor call and the base constructor, so a
    // native failure is thrown before the new object is returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator reaches native
  /// code as a zero handle.
  /// </summary>
  public TColStd_SequenceOfInteger(OCC.NCollection.NCollection_BaseAllocator theAllocator) :
      this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native sequence from theOther's handle. The new wrapper owns it, so its Dispose
  /// deletes that new object, not theOther's.
  /// </summary>
  public TColStd_SequenceOfInteger(TColStd_SequenceOfInteger theOther) :
      this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger__SWIG_2(TColStd_SequenceOfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Size(swigCPtr);
    // Each native call is followed by this pending check. It turns an error recorded during the
    // call into a managed exception here, instead of leaving it to surface on a later, unrelated
    // call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload goes to a different native entry point from the parameterless Clear below; the
  /// allocator is handed over as its transient handle.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the native sequence returned by the assignment without owning it, with this
  /// as parent. Disposing the returned wrapper never deletes native memory, and this object stays
  /// reachable while the wrapper lives.
  /// </summary>
  public TColStd_SequenceOfInteger Assign(TColStd_SequenceOfInteger theOther) {
    TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Assign(swigCPtr, TColStd_SequenceOfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// thePosition is passed as its native iterator handle; a null iterator becomes a zero handle.
  /// </summary>
  public void Remove(TColStd_SequenceOfInteger_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Remove__SWIG_0(swigCPtr, TColStd_SequenceOfInteger_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Append__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theSeq's native handle is passed on; the ref variable itself is never reassigned in this
  /// method.
  /// </summary>
  public void Append(ref TColStd_SequenceOfInteger theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Append__SWIG_1(swigCPtr, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Prepend__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfInteger theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex and theItem go to native code unchanged; any error the native side records for the
  /// index is thrown by the pending check.
  /// </summary>
  public void InsertBefore(int theIndex, int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertBefore__SWIG_0(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref TColStd_SequenceOfInteger theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertBefore__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TColStd_SequenceOfInteger_Iterator thePosition, int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertAfter__SWIG_0(swigCPtr, TColStd_SequenceOfInteger_Iterator.getCPtr(thePosition), theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref TColStd_SequenceOfInteger theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertAfter__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertAfter__SWIG_2(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Split(int theIndex, ref TColStd_SequenceOfInteger theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Split(swigCPtr, theIndex, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ChangeFirst() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_ChangeFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeLast() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_ChangeLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Value(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, ChangeValue, ChangeFirst and ChangeLast return a plain int. Assigning to the
  /// result leaves the sequence as it is, and SetValue is the shown way to write an element.
  /// </summary>
  public int ChangeValue(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theItem at theIndex through native code; a native error for the index comes back as the
  /// pending exception.
  /// </summary>
  public void SetValue(int theIndex, int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_SetValue(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
