namespace OCC.TColgp {

using global::System;
using global::System.Runtime.InteropServices;
using global::System.Collections;
using global::System.Collections.Generic;

/// <summary>
/// Representation of an ordered list of points with two coordinates.<br></br>
///
/// NCollection_Sequence.
/// </summary>
public class TColgp_SequenceOfPnt2d : global::System.Collections.Generic.IEnumerable<global::OCC.gp.gp_Pnt2d>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Native address of the wrapped sequence; it is set to zero after Dispose, and every other call
  /// passes it to the native side unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native sequence; Dispose clears it before deleting
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning object when this wrapper only borrows native memory, so the owner is not
  /// collected and freed while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  public TColgp_SequenceOfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Parent is kept only when cMemoryOwn is false; an owning wrapper has no need to keep another
  /// object alive.
  /// </summary>
  public TColgp_SequenceOfPnt2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }


  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any call hands the native side a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(TColgp_SequenceOfPnt2d obj) {
    if (obj != null)  {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; it frees owned native memory on the
  /// finalizer thread.
  /// </summary>
  ~TColgp_SequenceOfPnt2d() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: the zero-handle check makes later calls do nothing, and the lock
  /// keeps an explicit Dispose and the finalizer from deleting twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that a call made again, even one re-entered during
          // the delete, cannot free the memory a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_SequenceOfPnt2d(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a borrowed view
        // also stops pointing at native data once disposed.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every path, so the finalizer does not run again after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns an enumerator over the items of the sequence.
  /// </summary>
  /// <returns>
  /// Enumerator over the items.
  /// </returns>
  public global::System.Collections.Generic.IEnumerator<global::OCC.gp.gp_Pnt2d> GetEnumerator() {
    // Each foreach makes a new native iterator that starts before the first item; the foreach loop
    // disposes it when the loop ends.
    return new TColgp_SequenceOfPnt2d_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColgp_SequenceOfPnt2d_Iterator(this);
  }

  /// <summary>
  /// Returns all elements as .NET List.
  /// </summary>
  /// <returns>
  /// .NET List.
  /// </returns>
  public List<global::OCC.gp.gp_Pnt2d> elementsAsList {
    get {
      // Builds a new List on each read by walking the whole sequence, so reading this property in
      // a loop costs a full pass each time.
      List<global::OCC.gp.gp_Pnt2d> lst = new List<global::OCC.gp.gp_Pnt2d>();
      foreach (var i in this) {
        lst.Add(i);
      }
      return lst;
    }
  }

  /// <summary>
  /// Size query
  /// -------------<br></br>
  /// Method which is useful to redefine in child classes.
  /// </summary>
  /// <returns>
  /// Returns the number of items in the sequence.
  /// </returns>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Size(swigCPtr);
    // Every native call is followed by this check, so a native error comes out as a .NET exception
    // here and not at some later call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the number of<br></br>
  /// items in a sequence. Obsolescent.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the lower bound of the index range for iterating this sequence.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the upper bound of the index range for<br></br>
  /// iterating this sequence.
  /// </summary>
  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// -------------<br></br>
/// Query methods
/// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges two items in the sequence, that<br></br>
  /// items at positions I and J swap, the positions being checked to be in<br></br>
  /// the range [1, aSequence.Length()]
  /// </summary>
  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// -------------<br></br>
  /// Cleaning
  /// Clear this sequence.
  /// </summary>
  public void Clear(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    // A null allocator is passed as a zero handle.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Clear__SWIG_0(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear this sequence.
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Operator implementations
  /// ------------------------<br></br>
  /// Assignment operator, needed to avoid compiler-generated
  /// </summary>
  public TColgp_SequenceOfPnt2d Assign(TColgp_SequenceOfPnt2d theOther) {
    // The returned wrapper does not own its pointer and keeps this sequence alive as its parent,
    // so disposing it leaves this sequence untouched.
    TColgp_SequenceOfPnt2d ret = new TColgp_SequenceOfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Assign(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Remove a given item in the sequence,<br></br>
  /// thePosition being a valid iterator in the sequence.
  /// </summary>
  public void Remove(TColgp_SequenceOfPnt2d_Iterator thePosition) {
    // thePosition must be an iterator over this same sequence.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_0(swigCPtr, TColgp_SequenceOfPnt2d_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove a given item at theIndex<br></br>
  /// theIndex being checked to be in the range<br></br>
  /// [1, len]
  /// </summary>
  public void Remove(int theIndex) {
    // Positions start at 1, not 0: for a sequence of 3 points, valid values are 1, 2 and 3.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Remove the range of items at positions from theFromIndex<br></br>
  /// to theToIndex, theFromIndex and theToIndex being checked to be in the range<br></br>
  /// [1, len] and theFromIndex less than or equal to theToIndex.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Append one item at the end of the sequence, that<br></br>
  /// is, at position Length() + 1.
  /// </summary>
  public void Append(global::OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Append__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Append another sequence at the end of the sequence.<br></br>
  /// Note that theSeq is passed by reference and can be the same as *this.
  /// </summary>
  public void Append(ref TColgp_SequenceOfPnt2d theSeq) {
    // The ref modifier is not needed for the native call; only the pointer of theSeq is passed,
    // and the variable is never reassigned.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Append__SWIG_1(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Prepend one item in the sequence before first item.
  /// </summary>
  public void Prepend(global::OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Prepend__SWIG_0(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Prepend another sequence at the beginning of<br></br>
  /// the sequence. Note that theSeq is passed by reference and can be the same as *this.
  /// </summary>
  public void Prepend(ref TColgp_SequenceOfPnt2d theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insert an item in the sequence<br></br>
  /// before the position of rank theIndex, which<br></br>
  /// must be at least 1 and no higher than Length()<br></br>
  /// + 1. The Length() is incremented by 1.
  /// </summary>
  public void InsertBefore(int theIndex, global::OCC.gp.gp_Pnt2d theItem) {
    // theIndex equal to Length() + 1 adds at the end: with 3 points, index 4 behaves like Append.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertBefore__SWIG_0(swigCPtr, theIndex, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insert another sequence<br></br>
  /// before the position of rank theIndex, which<br></br>
  /// must be at least 1 and no higher than Length()<br></br>
  /// + 1. The Length() is incremented by theSeq.Length().
  /// </summary>
  public void InsertBefore(int theIndex, ref TColgp_SequenceOfPnt2d theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertBefore__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insert an item after position<br></br>
  /// thePosition in the sequence.
  /// </summary>
  public void InsertAfter(TColgp_SequenceOfPnt2d_Iterator thePosition, global::OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertAfter__SWIG_0(swigCPtr, TColgp_SequenceOfPnt2d_Iterator.getCPtr(thePosition), global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insert another sequence<br></br>
  /// after the position of rank theIndex, which<br></br>
  /// must be at least 1 and no higher than Length().<br></br>
  /// The Length() is incremented by theSeq.Length().
  /// </summary>
  public void InsertAfter(int theIndex, ref TColgp_SequenceOfPnt2d theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertAfter__SWIG_1(swigCPtr, theIndex, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Insert an item in the sequence after the<br></br>
  /// position of rank theIndex, which must be at<br></br>
  /// least 1 and no higher than Length(). The<br></br>
  /// Length() is incremented by 1.
  /// </summary>
  public void InsertAfter(int theIndex, global::OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_InsertAfter__SWIG_2(swigCPtr, theIndex, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Split the sequence in two at the position of<br></br>
  /// rank theIndex, which must be at least 1 and no<br></br>
  /// higher than Length(). All the items after this rank<br></br>
  /// are removed from the first sequence and appended<br></br>
  /// in theSeq.
  /// </summary>
  public void Split(int theIndex, ref TColgp_SequenceOfPnt2d theSeq) {
    // With 5 points and theIndex 2, points 3 to 5 move to theSeq and this sequence keeps 2.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Split(swigCPtr, theIndex, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Query methods
  /// -------------
  /// Access first item<br></br>
  /// Raises EmptySequence if this sequence is empty.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d.CRef ChangeFirst() {
    // The point wraps memory inside the sequence without owning it, so writes through the returned
    // reference change the stored item; it becomes invalid if that item is removed or the sequence
    // is cleared.
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(ret);
  }

  /// <summary>
  /// Access last item<br></br>
  /// Raises EmptySequence if this sequence is empty.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d.CRef ChangeLast() {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(ret);
  }

  /// <summary>
  /// Query methods
  /// -------------
  /// Returns the item at position theIndex, which<br></br>
  /// must be at least 1 and no higher than Length().
  /// </summary>
  public global::OCC.gp.gp_Pnt2d Value(int theIndex) {
    // Unlike ChangeValue, the result owns its own native point, so changing it does not change the
    // sequence.
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return  ret;
  }

  /// <summary>
  /// Returns a writable reference to the item at position theIndex, which<br></br>
  /// must be at least 1 and no higher than Length().
  /// </summary>
  public global::OCC.gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
    // Borrowed view into the sequence item, kept valid only while this sequence keeps that item;
    // this wrapper is held as parent so the sequence is not collected first.
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(ret);
  }

  /// <summary>
  /// Modifies the item at rank theIndex,<br></br>
  /// which must be at least 1 and no higher than Length().
  /// </summary>
  public void SetValue(int theIndex, global::OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_SequenceOfPnt2d_SetValue(swigCPtr, theIndex, global::OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	// Default constructor
  public TColgp_SequenceOfPnt2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	// Constructor with custom allocator
  public TColgp_SequenceOfPnt2d(global::OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d__SWIG_1(global::OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

	// Copy constructor
  public TColgp_SequenceOfPnt2d(OCC.TColgp.TColgp_SequenceOfPnt2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_SequenceOfPnt2d__SWIG_2(OCC.TColgp.TColgp_SequenceOfPnt2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
