/*
 * Wraps a native integer array held behind a pointer, giving managed code its bounds, element
 * access and resizing, and letting foreach walk it. Each public method passes swigCPtr to a
 * matching OCCwrapCSharpPINVOKE entry point, then checks SWIGPendingException and rethrows any
 * error the native call recorded, so failures show up as managed exceptions right after the call.
 * Ownership is tracked per wrapper. Constructors that create a native array own it and free it in
 * Dispose. Wrappers returned by Assign and Move do not own their pointer and hold this object
 * through swigParent. Enumeration goes through a TColStd_Array1OfInteger_Iterator created fresh
 * for each GetEnumerator call.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_Array1OfInteger : global::System.Collections.Generic.IEnumerable<int>, global::System.Collections.IEnumerable, System.IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the garbage collector cannot finalize
  /// the wrapper, and delete the native array, while a P/Invoke call that uses the pointer is still
  /// running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for pointers this wrapper does not own. Holding the owning wrapper here keeps it
  /// reachable, so its finalizer cannot run and free the memory this wrapper still points into.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Takes a raw pointer without allocating anything; passing true makes this wrapper responsible
  /// for deleting it.
  /// </summary>
  public TColStd_Array1OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public TColStd_Array1OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
       swigParent = Parent; //<= IMPORTANT PARENT POINTER: VERY IMPORTANT CODE LINE
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so native calls such as the copy
  /// constructor receive a null pointer for a null argument.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfInteger obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TColStd_Array1OfInteger() {
    Dispose();
  }
  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer, or two threads, from both passing the
    // zero check and deleting the array twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfInteger(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops; a non-owning wrapper reaches this
        // line without deleting anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new native iterator owned by its enumerator, so separate foreach loops do
  /// not share a position; foreach disposes the enumerator when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<int> GetEnumerator()
  {
    return new TColStd_Array1OfInteger_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new TColStd_Array1OfInteger_Iterator(this);
  }

  /// <summary>
  /// Builds a new managed List on every read by walking the whole array, so each read costs a full
  /// pass and later edits to the List never reach the native array. For an array holding 4, 7, 9 it
  /// returns [4, 7, 9] in iteration order.
  /// </summary>
  public global::System.Collections.Generic.List<int> elementsAsList
  {
    get
    {
      global::System.Collections.Generic.List<int> list = new global::System.Collections.Generic.List<int>();
      foreach(int x in this)
      {
        list.Add(x);
      }
      return list;
    }
  }

  /// <summary>
  /// Every constructor passes true, so the new wrapper owns the native array and deletes it later.
  /// The pending-exception check runs only after the chained constructor has already stored the
  /// pointer.
  /// </summary>
  public TColStd_Array1OfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_int_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_int_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger(int theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_3(theBegin, theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger(int theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_4(theBegin, theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy constructor; a null theOther reaches it as a zero pointer via
  /// getCPtr.
  /// </summary>
  public TColStd_Array1OfInteger(TColStd_Array1OfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_5(TColStd_Array1OfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(int theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Init(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like every query here, the value comes straight from the native call and is returned only
  /// after the pending-exception check; nothing is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps whatever pointer the native Assign returns, with ownership false and this
  /// object as parent. Disposing it deletes nothing, and it keeps this wrapper reachable.
  /// </summary>
  public TColStd_Array1OfInteger Assign(TColStd_Array1OfInteger theOther) {
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Assign(swigCPtr, TColStd_Array1OfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Assign's result: it does not own its pointer and holds this object as
  /// parent.
  /// </summary>
  public TColStd_Array1OfInteger Move(TColStd_Array1OfInteger theOther) {
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Move__SWIG_0(swigCPtr, TColStd_Array1OfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// int is a value type, so the result is a copy of the first element. Assigning to it does not
  /// change the array; use SetValue for that.
  /// </summary>
  public int ChangeFirst() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_ChangeFirst(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ChangeLast() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_ChangeLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Value(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like ChangeFirst, this returns a copy, so changing an element still needs SetValue.
  /// </summary>
  public int ChangeValue(int theIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, int theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_SetValue(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The arguments go to the native Resize unchanged. swigCPtr is not touched, so this wrapper
  /// keeps the same handle while the native contents and bounds change.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
