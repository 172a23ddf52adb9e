/*
 * Wraps a native one-dimensional array of StepVisual_LayeredItem values, held through a handle,
 * and forwards each operation to a matching entry point in OCCwrapCSharpPINVOKE. After every
 * native call, a pending exception recorded on the native side is retrieved and rethrown, so
 * native failures surface as .NET exceptions at the call that caused them. The swigCMemOwn flag
 * decides whether Dispose frees the native array, while swigParent keeps an owning wrapper
 * reachable for objects that only borrow its memory. Enumeration goes through
 * StepVisual_Array1OfLayeredItem_Iterator, which walks the same native array.
 */
namespace OCC.StepVisual {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using OCC.NCollection;
using OCC.StdFail;
using OCC.TCollection;
using OCC.TColStd;
using OCC.Standard;
using OCC.Message;
using global::System.Runtime.CompilerServices;
using global::System.Collections;
using global::System.Collections.Generic;


public class StepVisual_Array1OfLayeredItem : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_LayeredItem> {
  /// <summary>
  /// Handle to the native array; it is reset to a zero pointer on Dispose, after which getCPtr
  /// hands that zero pointer to any later native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose frees the native array; it is cleared before the delete call, so a second
  /// Dispose or the finalizer cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers; holding the owner here keeps it from being collected and
  /// finalized, which would free the memory, while this wrapper still points into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true, the wrapper takes over freeing it.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
/// <summary>
/// Parent is stored only when the wrapper does not own the pointer, so owning wrappers keep no back
/// reference.
/// </summary>
public StepVisual_Array1OfLayeredItem(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer instead of throwing, so null arguments reach the native
  /// side as null pointers.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfLayeredItem obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit call, so owned native memory is
  /// still freed.
  /// </summary>
  ~StepVisual_Array1OfLayeredItem() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so that calls from user code and the finalizer do not both delete. A
  /// repeated call does nothing because the handle is already zero; SuppressFinalize runs either
  /// way.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfLayeredItem(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
	
	/// <summary>
	/// Each call creates a new iterator that owns its own native state and is released by its own
	/// Dispose or finalizer.
	/// </summary>
	public global::System.Collections.Generic.IEnumerator<StepVisual_LayeredItem> GetEnumerator() {
		return new StepVisual_Array1OfLayeredItem_Iterator(this);
	}

	global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
		return new StepVisual_Array1OfLayeredItem_Iterator(this);
	}
	/// <summary>
	/// Builds a new List on every read by running a full enumeration; each item is a non-owning
	/// wrapper whose parent is the iterator, not this array.
	/// </summary>
	public System.Collections.Generic.List<StepVisual_LayeredItem> elementsAsList {
		get {System.Collections.Generic.List<StepVisual_LayeredItem> res = new System.Collections.Generic.List<StepVisual_LayeredItem>();
			foreach (StepVisual_LayeredItem item in this)
			    res.Add(item); 
			return res; }
	}

  /// <summary>
  /// Each constructor creates a native array and takes ownership; on a native failure, the
  /// pending-exception check throws, so the caller never receives the object and its finalizer
  /// frees it.
  /// </summary>
  public StepVisual_Array1OfLayeredItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are passed unchanged as the index bounds; no range check is made on this
  /// side.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through its own getCPtr, so a null allocator is sent as a zero pointer.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_LayeredItem_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by native pointer together with the bounds and the theUseBuffer flag; this
  /// wrapper keeps no reference to theBegin.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(StepVisual_LayeredItem theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_3(StepVisual_LayeredItem.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous overload, but without the theUseBuffer flag.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(StepVisual_LayeredItem theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_4(StepVisual_LayeredItem.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native array from theOther, which this wrapper owns independently of
  /// theOther's wrapper.
  /// </summary>
  public StepVisual_Array1OfLayeredItem(StepVisual_Array1OfLayeredItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfLayeredItem__SWIG_5(StepVisual_Array1OfLayeredItem.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue goes by pointer, and a null wrapper becomes a zero pointer.
  /// </summary>
  public void Init(StepVisual_LayeredItem theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Init(swigCPtr, StepVisual_LayeredItem.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length and IsEmpty are each read from the native array on every call; nothing is cached
  /// here.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the current bounds that the indexes given to Value, ChangeValue and
  /// SetValue refer to.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native call without owning it and with this array as parent,
  /// so disposing the result never frees memory and it keeps this array reachable.
  /// </summary>
  public StepVisual_Array1OfLayeredItem Assign(StepVisual_Array1OfLayeredItem theOther) {
    StepVisual_Array1OfLayeredItem ret = new StepVisual_Array1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Assign(swigCPtr, StepVisual_Array1OfLayeredItem.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same borrowed-result pattern as Assign, using the native Move entry point.
  /// </summary>
  public StepVisual_Array1OfLayeredItem Move(StepVisual_Array1OfLayeredItem theOther) {
    StepVisual_Array1OfLayeredItem ret = new StepVisual_Array1OfLayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Move__SWIG_0(swigCPtr, StepVisual_Array1OfLayeredItem.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each wrap the returned element pointer without
  /// owning it and hold this array as parent, so an element wrapper keeps the array from being
  /// finalized while in use.
  /// </summary>
  public StepVisual_LayeredItem ChangeFirst() {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_LayeredItem ChangeLast() {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_LayeredItem Value(int theIndex) {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_LayeredItem ChangeValue(int theIndex) {
    StepVisual_LayeredItem ret = new StepVisual_LayeredItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed by pointer, and this wrapper keeps no reference to it.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_LayeredItem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_SetValue(swigCPtr, theIndex, StepVisual_LayeredItem.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bound updates go straight to the native array; later Lower and Upper calls read the new value.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new bounds and the copy flag go to the native Resize in a single call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes from the native array; Dispose does not consult it and decides only by
  /// swigCMemOwn.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfLayeredItem_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
