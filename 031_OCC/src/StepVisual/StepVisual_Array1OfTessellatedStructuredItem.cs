/*
 * Gives managed code a bounds-indexed array of tessellated structured items that lives in native
 * memory, reached through a HandleRef and the OCCwrapCSharpPINVOKE entry points. Constructors
 * create the native array and take ownership of it, and Dispose or the finalizer releases it.
 * Every native call is followed by a check that rethrows, as a managed exception, any exception
 * the native side left pending. Enumeration hands the array to
 * StepVisual_Array1OfTessellatedStructuredItem_Iterator, and elementsAsList drains that iterator
 * into a fresh list. Element and array accessors return wrappers built with ownership false, so
 * they do not delete the native memory they point at.
 */
namespace OCC.StepVisual {
							
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
public class StepVisual_Array1OfTessellatedStructuredItem : global::System.Collections.Generic.IEnumerable<StepVisual_TessellatedStructuredItem>, global::System.IDisposable {
  /// <summary>
  /// Native pointer of the array. Dispose resets its Handle to IntPtr.Zero, and that zero value
  /// then marks the wrapper as already disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on Dispose. Dispose clears it before
  /// deleting, so a repeated call cannot delete the array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps an owning object reachable for as long as this non-owning wrapper is reachable, so the
  /// owner cannot be collected and finalized while this view still points into its memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes it, and no parent
  /// object is recorded.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the wrapper does not own the pointer, because an owning wrapper
  /// needs nothing else kept alive.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfTessellatedStructuredItem obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, which releases the native array when Dispose was never called explicitly.
  /// </summary>
  ~StepVisual_Array1OfTessellatedStructuredItem() {
    Dispose();
  }

  /// <summary>
  /// Locks so that a Dispose call and the finalizer cannot both delete the array. A second call
  /// finds a zero handle and only suppresses finalization again. Only an owning wrapper deletes the
  /// native array; a non-owning one just drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfTessellatedStructuredItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
          /// <summary>
          /// Each call builds a new iterator over this array, so two separate loops do not share a
          /// position.
          /// </summary>
          public global::System.Collections.Generic.IEnumerator<StepVisual_TessellatedStructuredItem> GetEnumerator() {
	    return new StepVisual_Array1OfTessellatedStructuredItem_Iterator(this);
  }

          global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
	    return new StepVisual_Array1OfTessellatedStructuredItem_Iterator(this);
  }
		
  /// <summary>
  /// Builds a new list on every read by enumerating the whole array. Each entry is a wrapper from
  /// the iterator's Value, created with ownership false.
  /// </summary>
  public global::System.Collections.Generic.List<StepVisual_TessellatedStructuredItem> elementsAsList {  
	  get {
		  global::System.Collections.Generic.List<StepVisual_TessellatedStructuredItem> res = new global::System.Collections.Generic.List<StepVisual_TessellatedStructuredItem>();
		  foreach( StepVisual_TessellatedStructuredItem i in this )
			  res.Add(i);
		  return res;
	  }
  }
 

  /// <summary>
  /// Creates a native array with default bounds and owns it. This constructor and every one below
  /// end with the pending-exception check, so a native failure surfaces as an exception thrown from
  /// the constructor.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Under NCollection_Array1 rules both bounds are inclusive, so theLower 1 and theUpper 3 give
  /// indices 1, 2 and 3 and a Length of 3.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same bounds but draws native storage from the given allocator; a null allocator is
  /// passed as a zero pointer.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_TessellatedStructuredItem_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theBegin as a Standard_Transient handle pointer together with the bounds. theUseBuffer
  /// is forwarded unchanged to the native constructor.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(StepVisual_TessellatedStructuredItem theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfTessellatedStructuredItem(StepVisual_TessellatedStructuredItem theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy-constructs a new native array from theOther, and this wrapper owns the result.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem(StepVisual_Array1OfTessellatedStructuredItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfTessellatedStructuredItem__SWIG_5(StepVisual_Array1OfTessellatedStructuredItem.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns theValue to the elements through the native Init.
  /// </summary>
  public void Init(StepVisual_TessellatedStructuredItem theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length are separate native queries, and each returns the native result unchanged.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the current index bounds, and indices for Value, ChangeValue and
  /// SetValue are meant to lie between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper points at the native result of the assignment. It does not own that
  /// result and records this object as its parent, so disposing it frees nothing and this array
  /// stays reachable while the wrapper is in use.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem Assign(StepVisual_Array1OfTessellatedStructuredItem theOther) {
    StepVisual_Array1OfTessellatedStructuredItem ret = new StepVisual_Array1OfTessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Assign(swigCPtr, StepVisual_Array1OfTessellatedStructuredItem.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps its result the same way as Assign; the state left in theOther is decided by the native
  /// Move.
  /// </summary>
  public StepVisual_Array1OfTessellatedStructuredItem Move(StepVisual_Array1OfTessellatedStructuredItem theOther) {
    StepVisual_Array1OfTessellatedStructuredItem ret = new StepVisual_Array1OfTessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Move__SWIG_0(swigCPtr, StepVisual_Array1OfTessellatedStructuredItem.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Element wrappers from here down are built with ownership false and without a parent object.
  /// </summary>
  public StepVisual_TessellatedStructuredItem ChangeFirst() {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_ChangeFirst(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_TessellatedStructuredItem ChangeLast() {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_ChangeLast(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native error for an index outside Lower..Upper reaches the caller only through the
  /// pending-exception check that follows.
  /// </summary>
  public StepVisual_TessellatedStructuredItem Value(int theIndex) {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Value(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_TessellatedStructuredItem ChangeValue(int theIndex) {
    StepVisual_TessellatedStructuredItem ret = new StepVisual_TessellatedStructuredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_ChangeValue(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed as a Standard_Transient handle pointer, and a null item is passed as a zero
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_TessellatedStructuredItem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes a bound in native code, so later index-based calls must use indices inside the new
  /// range.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded to the native Resize, which decides whether existing elements carry
  /// over into the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfTessellatedStructuredItem_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
