/*
 * Exposes a native sequence of pinpoint constraints as a disposable, enumerable managed object.
 * Every method forwards to a native entry point with the stored handle and then rethrows any
 * exception the native side recorded. Enumeration creates a
 * Plate_SequenceOfPinpointConstraint_Iterator over this sequence. Element accessors pick the
 * ownership flag for the wrapper they return. Value passes true for the returned element wrapper.
 * The Change accessors and Assign pass false and attach this sequence as the parent.
 */
namespace OCC.Plate
{

public class Plate_SequenceOfPinpointConstraint : System.Collections.Generic.IEnumerable<Plate_PinpointConstraint>, System.Collections.IEnumerable, System.IDisposable {
  /// <summary>
  /// Handle to the native sequence; it becomes a zero handle once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native sequence on Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning object when this wrapper does not own its memory, which keeps
  /// that owner reachable as long as this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public Plate_SequenceOfPinpointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public Plate_SequenceOfPinpointConstraint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers; an owning wrapper is kept alive by
    // nothing but its own references.
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Plate_SequenceOfPinpointConstraint obj) {
    // A null sequence maps to a zero handle, so a null argument reaches the native call as a null
    // pointer instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_SequenceOfPinpointConstraint() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock guards against Dispose and the finalizer running at once. Clearing the flag before
    // the delete and zeroing the handle afterwards make any repeated call a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Plate_SequenceOfPinpointConstraint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the finalizer never runs after an
      // explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<Plate_PinpointConstraint> GetEnumerator() {
    // Each call builds a new native iterator, so separate enumerations do not share a position.
    return new Plate_SequenceOfPinpointConstraint_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new Plate_SequenceOfPinpointConstraint_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh managed list on every access by walking the sequence with the iterator. Each
  /// item comes from the iterator's Value, so it is a new wrapper and not a live view into the
  /// sequence. Changes made through the list's items may not reach the sequence. An empty sequence
  /// gives an empty list.
  /// </summary>
  public global::System.Collections.Generic.List<Plate_PinpointConstraint> elementsAsList {
    get {
      global::System.Collections.Generic.List<Plate_PinpointConstraint> result = new global::System.Collections.Generic.List<Plate_PinpointConstraint>();
      foreach (Plate_PinpointConstraint item in this)
        result.Add(item);
      return result;
    }
  }

  /// <summary>
  /// Each of the three public constructors passes true, so the new wrapper owns the native sequence
  /// and deletes it on Dispose.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by its Standard_Transient handle; a null allocator becomes a zero
  /// handle.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native sequence from theOther, owned by this wrapper. It does not share
  /// theOther's handle.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint(Plate_SequenceOfPinpointConstraint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_SequenceOfPinpointConstraint__SWIG_2(Plate_SequenceOfPinpointConstraint.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length call separate native entry points; each returns the native count unchanged.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the index bounds as the native sequence reports them. Callers should
  /// use these bounds for Value, ChangeValue, SetValue, Exchange, Remove and the insert calls
  /// rather than assume an index base.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native pointer and keeps this sequence as its parent.
  /// Disposing it never deletes the native sequence, and the sequence stays reachable while the
  /// result is held.
  /// </summary>
  public Plate_SequenceOfPinpointConstraint Assign(Plate_SequenceOfPinpointConstraint theOther) {
    Plate_SequenceOfPinpointConstraint ret = new Plate_SequenceOfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Assign(swigCPtr, Plate_SequenceOfPinpointConstraint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator is passed by handle, so it must belong to this sequence and still be undisposed;
  /// a disposed or null iterator sends a zero handle.
  /// </summary>
  public void Remove(Plate_SequenceOfPinpointConstraint_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_0(swigCPtr, Plate_SequenceOfPinpointConstraint_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Append__SWIG_0(swigCPtr, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theSeq is passed, and the managed reference is never reassigned, so
  /// the ref modifier has no effect on the caller's variable. The same holds for the other
  /// overloads that take a sequence by ref.
  /// </summary>
  public void Append(ref Plate_SequenceOfPinpointConstraint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Append__SWIG_1(swigCPtr, Plate_SequenceOfPinpointConstraint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Prepend__SWIG_0(swigCPtr, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref Plate_SequenceOfPinpointConstraint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Prepend__SWIG_1(swigCPtr, Plate_SequenceOfPinpointConstraint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_0(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ref Plate_SequenceOfPinpointConstraint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_1(swigCPtr, theIndex, Plate_SequenceOfPinpointConstraint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(Plate_SequenceOfPinpointConstraint_Iterator thePosition, Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_0(swigCPtr, Plate_SequenceOfPinpointConstraint_Iterator.getCPtr(thePosition), Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ref Plate_SequenceOfPinpointConstraint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_1(swigCPtr, theIndex, Plate_SequenceOfPinpointConstraint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_2(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq receives its contents through its native handle; the managed variable itself is left
  /// pointing at the same wrapper.
  /// </summary>
  public void Split(int theIndex, ref Plate_SequenceOfPinpointConstraint theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Split(swigCPtr, theIndex, Plate_SequenceOfPinpointConstraint.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_PinpointConstraint.CRef ChangeFirst() {
    // The element wrapper is created with ownership false and this sequence as parent. It is then
    // wrapped in a CRef, so edits made through it act on the element stored in the sequence.
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  public Plate_PinpointConstraint.CRef ChangeLast() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  public Plate_PinpointConstraint Value(int theIndex) {
    // Ownership true here, unlike the Change accessors, so the returned wrapper is responsible for
    // its own native memory and does not keep the sequence alive.
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_PinpointConstraint.CRef ChangeValue(int theIndex) {
    // Same pattern as ChangeFirst, but at theIndex. The reference stays tied to this sequence, so
    // it should not be used after the sequence is disposed.
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  public void SetValue(int theIndex, Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_SequenceOfPinpointConstraint_SetValue(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
