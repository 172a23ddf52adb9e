/*
 * Wraps a native sequence of BRepExtrema_SolutionElem values and makes it enumerable from C#.
 * Query and mutating calls all forward through the P/Invoke layer to the native sequence in
 * swigCPtr, and each is followed by a pending-exception check. Enumeration goes through
 * BRepExtrema_SeqOfSolution_Iterator. elementsAsList uses that iterator to copy the wrappers into
 * a fresh list on every read. Element accessors and Assign return wrappers that do not own their
 * memory and keep this sequence as their parent, so the native storage stays with the sequence
 * until the sequence is disposed.
 */
namespace OCC.BRepExtrema {
public class BRepExtrema_SeqOfSolution : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<BRepExtrema_SolutionElem>
 {
  /// <summary>
  /// Dispose resets this to a zero handle, which makes repeated Dispose calls harmless.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native sequence; it is false for wrappers such as the one
  /// Assign returns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// For a non-owning wrapper, this refers to the owning object and keeps it reachable, so its
  /// storage is not collected first.
  /// </summary>
  protected object swigParent;

  public BRepExtrema_SeqOfSolution(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into storage that another object owns; Parent is stored only when cMemoryOwn is
  /// false.
  /// </summary>
  public BRepExtrema_SeqOfSolution(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, which is what the sequence-taking methods below pass when given a
  /// null sequence.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_SeqOfSolution obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This is a fallback for a wrapper that is never disposed explicitly; it takes the same path as
  /// Dispose.
  /// </summary>
  ~BRepExtrema_SeqOfSolution() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises explicit Dispose and finalization, so the native delete runs at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deletion, so a delete that throws is never retried by a
          // later Dispose.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_SeqOfSolution(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both enumerator entry points build a new iterator over this sequence, so each foreach starts
  /// independently of any other.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<BRepExtrema_SolutionElem> GetEnumerator() {
    return new BRepExtrema_SeqOfSolution_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new BRepExtrema_SeqOfSolution_Iterator(this);
  }

  /// <summary>
  /// Builds a new list on every access by enumerating the sequence. The list holds whatever
  /// wrappers the iterator yields and does not follow later changes to the sequence.
  /// </summary>
  public global::System.Collections.Generic.List<BRepExtrema_SolutionElem> elementsAsList {
    get {
      global::System.Collections.Generic.List<BRepExtrema_SolutionElem> elements = new global::System.Collections.Generic.List<BRepExtrema_SolutionElem>();
      foreach (BRepExtrema_SolutionElem module in this) {
        elements.Add(module);
      }
      return elements;
    }
  }


  public BRepExtrema_SeqOfSolution() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SeqOfSolution__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, the base type's handle accessor.
  /// </summary>
  public BRepExtrema_SeqOfSolution(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SeqOfSolution__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separately owned native sequence from theOther; this wrapper owns the result and
  /// deletes it on Dispose.
  /// </summary>
  public BRepExtrema_SeqOfSolution(BRepExtrema_SeqOfSolution theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_SeqOfSolution__SWIG_2(BRepExtrema_SeqOfSolution.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length call separate native entry points; neither is computed on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No range check happens here; an index the native side rejects can only surface through the
  /// pending-exception check.
  /// </summary>
  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One Clear overload passes an allocator handle and the other passes none; each calls its own
  /// native entry point.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and has this sequence as parent, so disposing it
  /// leaves the native sequence intact.
  /// </summary>
  public BRepExtrema_SeqOfSolution Assign(BRepExtrema_SeqOfSolution theOther) {
    BRepExtrema_SeqOfSolution ret = new BRepExtrema_SeqOfSolution(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Assign(swigCPtr, BRepExtrema_SeqOfSolution.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator form passes the iterator's own native handle, so it needs an iterator wrapper
  /// rather than an index.
  /// </summary>
  public void Remove(BRepExtrema_SeqOfSolution_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Remove__SWIG_0(swigCPtr, BRepExtrema_SeqOfSolution_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are forwarded as given; the managed side does not check their order or range.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the item's handle is passed; a null item becomes a zero handle through getCPtr.
  /// </summary>
  public void Append(BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Append__SWIG_0(swigCPtr, BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is taken by ref but only its handle is passed, and the C# variable is never reassigned
  /// here.
  /// </summary>
  public void Append(ref BRepExtrema_SeqOfSolution theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Append__SWIG_1(swigCPtr, BRepExtrema_SeqOfSolution.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Prepend__SWIG_0(swigCPtr, BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Append, the ref keyword does not rebind theSeq; only its native handle crosses over.
  /// </summary>
  public void Prepend(ref BRepExtrema_SeqOfSolution theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Prepend__SWIG_1(swigCPtr, BRepExtrema_SeqOfSolution.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is forwarded unchecked; any native rejection comes back as the pending exception.
  /// </summary>
  public void InsertBefore(int theIndex, BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_InsertBefore__SWIG_0(swigCPtr, theIndex, BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref BRepExtrema_SeqOfSolution theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_InsertBefore__SWIG_1(swigCPtr, theIndex, BRepExtrema_SeqOfSolution.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertAfter takes either an iterator position or an index, and each overload reaches its own
  /// native entry point.
  /// </summary>
  public void InsertAfter(BRepExtrema_SeqOfSolution_Iterator thePosition, BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_InsertAfter__SWIG_0(swigCPtr, BRepExtrema_SeqOfSolution_Iterator.getCPtr(thePosition), BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref BRepExtrema_SeqOfSolution theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_InsertAfter__SWIG_1(swigCPtr, theIndex, BRepExtrema_SeqOfSolution.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_InsertAfter__SWIG_2(swigCPtr, theIndex, BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq goes across by handle like the other sequence arguments; the ref keyword does not
  /// change which object the caller holds.
  /// </summary>
  public void Split(int theIndex, ref BRepExtrema_SeqOfSolution theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Split(swigCPtr, theIndex, BRepExtrema_SeqOfSolution.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue all wrap the element pointer without ownership
  /// and set this sequence as parent. The element wrapper therefore never frees sequence storage,
  /// and it keeps the sequence alive while it is reachable.
  /// </summary>
  public BRepExtrema_SolutionElem ChangeFirst() {
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_SolutionElem ChangeLast() {
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_SolutionElem Value(int theIndex) {
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_SolutionElem ChangeValue(int theIndex) {
    BRepExtrema_SolutionElem ret = new BRepExtrema_SolutionElem(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item's handle is passed with theIndex; a null item becomes a zero handle through getCPtr.
  /// </summary>
  public void SetValue(int theIndex, BRepExtrema_SolutionElem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_SeqOfSolution_SetValue(swigCPtr, theIndex, BRepExtrema_SolutionElem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
