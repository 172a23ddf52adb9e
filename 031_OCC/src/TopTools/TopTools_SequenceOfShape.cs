using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

namespace OCC.TopTools {

/// <summary>
/// <para>Purpose:     This Class represents a non-persistent sequence of</para>
/// <para>         Shapes from TopoDS in OCCT.</para>
/// <para>         Each item in the sequence has an index number, starting at 1, which</para>
/// <para>         is incremented by 1 when an item is added at the end of the</para>
/// <para>         sequence. When an item is inserted before a position</para>
/// <para>         already occupied in the sequence, it gets this index</para>
/// <para>         number, and the item which was at this index number</para>
/// <para>         and every item above it, gets their number incremented</para>
/// <para>         by 1.</para>
/// <para>         Example:</para>
/// <para>         if a sequence contains {1,2,3,4,5,6,7,8,9,10}, each item</para>
/// <para>         in this sequence (starting from position number 1) has an</para>
/// <para>         index value equal to its ascending position in the sequence.</para>
/// <para>         A sequence may contain a same item at various index</para>
/// <para>         numbers, or only one index number: this is for each</para>
/// <para>         implementation to decide.</para>
/// </summary>
public class TopTools_SequenceOfShape : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.TopoDS.TopoDS_Shape>
{
  /// <summary>
  /// Holds the native sequence address; HandleRef keeps this wrapper reachable for the duration of
  /// each P/Invoke call, so the finalizer cannot free the native sequence while a call is still
  /// using it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native sequence. Wrappers made from Assign are
  /// created with false, so disposing them never frees memory another wrapper owns.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper when this object only borrows native memory, so the owner stays alive
  /// and its native sequence is not deleted while this view is in use.
  /// </summary>
  protected object swigParent;

  public TopTools_SequenceOfShape(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TopTools_SequenceOfShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
    // A parent is stored only for non-owning wrappers; an owning wrapper manages its own lifetime
    // and keeps no extra reference.
    if(!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_SequenceOfShape obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // and does not raise a managed exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_SequenceOfShape() {
    // The finalizer runs the same path as an explicit Dispose, so a sequence that is never
    // disposed is still released when it is collected.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a Dispose call and the finalizer, or two Dispose calls, from deleting the
    // native sequence twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose call never issues a
          // second delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_SequenceOfShape(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers. After Dispose, every later native
        // call receives a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The finalizer is suppressed only after cleanup, so an explicit Dispose leaves no pending
      // finalizer work.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<OCC.TopoDS.TopoDS_Shape> GetEnumerator() {
    // Each enumeration creates a fresh native iterator that starts at the first item, because
    // Reset is not supported.
    return new TopTools_SequenceOfShape_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TopTools_SequenceOfShape_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every read. Each element comes from the iterator's Value, which
  /// returns an owning wrapper, so the list stays valid after the enumeration ends. An empty
  /// sequence gives an empty list.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape> elementsAsList {
    get {
      global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape> ret = new global::System.Collections.Generic.List<OCC.TopoDS.TopoDS_Shape>();
      foreach(OCC.TopoDS.TopoDS_Shape element in this) {
        ret.Add(element);
      }
      return ret;
    }
  }

  /// <summary>
  /// <para>Creates a non-initialized sequence object.</para>
  /// </summary>
  public TopTools_SequenceOfShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape__SWIG_0(), true) {
    // Native errors are recorded during the call and rethrown here, so a failed construction
    // surfaces as a managed exception after the wrapper already exists.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Initializes or creates a sequence object</para>
  /// <para>with the Allocator theAllocator.</para>
  /// </summary>
  public TopTools_SequenceOfShape(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Initializes or creates a sequence object</para>
  /// <para>by copying the content of theOther.</para>
  /// </summary>
  public TopTools_SequenceOfShape(OCC.TopTools.TopTools_SequenceOfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_SequenceOfShape__SWIG_2(OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Size query.</para>
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Size query alias.</para>
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Lower index query.</para>
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Upper index query.</para>
  /// </summary>
  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Empty query.</para>
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>the same sequence with reverse order of items.</para>
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>exchange two sequence items.</para>
  /// </summary>
  public void Exchange(int I, int J) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Exchange(swigCPtr, I, J);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>clear the content of this sequence.</para>
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>clear the content of this sequence.</para>
  /// </summary>
  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>assignment.</para>
  /// </summary>
  public OCC.TopTools.TopTools_SequenceOfShape Assign(OCC.TopTools.TopTools_SequenceOfShape theOther) {
    // The returned wrapper does not own its memory and keeps this sequence as its parent, so
    // disposing it never frees the assigned sequence.
    OCC.TopTools.TopTools_SequenceOfShape ret = new OCC.TopTools.TopTools_SequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Assign(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Remove one item.</para>
  /// </summary>
  public void Remove(OCC.TopTools.TopTools_SequenceOfShape_Iterator thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_0(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape_Iterator.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Remove one item by index.</para>
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_1(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Remove (SeqLast-SeqFirst+1) items from the sequence,</para>
  /// <para>beginning from theFromIndex.</para>
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Append one item at the end.</para>
  /// </summary>
  /// <param name="theItem">
  /// <para>Item being appended.</para>
  /// </param>
  public void Append(OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Append__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Append another sequence at the end.</para>
  /// </summary>
  /// <param name="theSeq">
  /// <para>sequence being appended.</para>
  /// </param>
  public void Append(ref OCC.TopTools.TopTools_SequenceOfShape theSeq) {
    // ref is only part of the binding's signature. The native pointer of theSeq is passed, and the
    // wrapper reference itself is never reassigned here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Append__SWIG_1(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Prepend</para>
  /// <para>one item at the beginning.</para>
  /// </summary>
  /// <param name="theItem">
  /// <para>Item being appended.</para>
  /// </param>
  public void Prepend(OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Prepend__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Prepend another sequence at the beginning.</para>
  /// </summary>
  /// <param name="theSeq">
  /// <para>sequence being appended.</para>
  /// </param>
  public void Prepend(ref OCC.TopTools.TopTools_SequenceOfShape theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Prepend__SWIG_1(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>InsertBefore the given index.</para>
  /// </summary>
  public void InsertBefore(int theIndex, OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>InsertBefore the given index (before the first).  to insert a</para>
  /// <para>sequence in an empty sequence.</para>
  /// </summary>
  public void InsertBefore(int theIndex, ref OCC.TopTools.TopTools_SequenceOfShape theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertBefore__SWIG_1(swigCPtr, theIndex, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>InsertAfter the given index.</para>
  /// </summary>
  public void InsertAfter(OCC.TopTools.TopTools_SequenceOfShape_Iterator thePosition, OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertAfter__SWIG_0(swigCPtr, OCC.TopTools.TopTools_SequenceOfShape_Iterator.getCPtr(thePosition), OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>InsertAfter given index (after the last).</para>
  /// <para>to insert a sequence in empty sequence.</para>
  /// </summary>
  public void InsertAfter(int theIndex, ref OCC.TopTools.TopTools_SequenceOfShape theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertAfter__SWIG_1(swigCPtr, theIndex, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>InsertAfter the given index.</para>
  /// </summary>
  public void InsertAfter(int theIndex, OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Split into 2 parts at index theIndex.</para>
  /// </summary>
  public void Split(int theIndex, ref OCC.TopTools.TopTools_SequenceOfShape theSeq) {
    // Items from theIndex onward move into theSeq, which must be a live wrapper. Its native object
    // is changed in place.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Split(swigCPtr, theIndex, OCC.TopTools.TopTools_SequenceOfShape.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>First item access.</para>
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef ChangeFirst() {
    // The returned reference points into this sequence and does not own memory. It is valid only
    // while this sequence lives and keeps its current layout.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// <para>Last item access.</para>
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef ChangeLast() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// <para>Constant item access.</para>
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Value(int theIndex) {
    // The wrapper is created as owning, unlike ChangeValue, so the caller gets an independently
    // disposable shape object.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Item access.</para>
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue(int theIndex) {
    // A non-owning view whose parent is this sequence; writes through it change the stored item.
    // Any insert, remove or clear may leave it pointing at stale memory.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// <para>Item modification.</para>
  /// </summary>
  public void SetValue(int theIndex, OCC.TopoDS.TopoDS_Shape theItem) {
    // theIndex is one-based, valid from Lower() to Upper(); for a sequence of 3 items that is 1 to
    // 3.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_SequenceOfShape_SetValue(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
