/*
 * Wraps a native one-dimensional array of StepDimTol_ToleranceZoneTarget elements, which .NET code
 * reaches only through the HandleRef in swigCPtr. Every constructor and method calls into
 * OCCwrapCSharpPINVOKE and then checks SWIGPendingException, so an error raised during the native
 * call is rethrown here as a managed exception. Ownership depends on swigCMemOwn. Only an owning
 * wrapper deletes the native array when it is disposed or finalized. Wrappers returned by Assign,
 * Move, ChangeFirst, ChangeLast, Value and ChangeValue do not own their memory and keep this array
 * as their parent. Enumeration creates a StepDimTol_Array1OfToleranceZoneTarget_Iterator, and
 * elementsAsList drains that iterator into a List.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.StepDimTol {

public class StepDimTol_Array1OfToleranceZoneTarget : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepDimTol_ToleranceZoneTarget> {
  /// <summary>
  /// Pointer to the native array. Because the HandleRef refers to this wrapper, the wrapper stays
  /// reachable during each native call and cannot be finalized partway through one. Dispose resets
  /// it to a zero handle, which turns later Dispose calls into no-ops.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array itself. It is false for views handed
  /// out by another object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It holds the object that owns the native memory, so that
  /// owner is not collected while this view still points into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer without recording a parent. With cMemoryOwn true, Dispose
  /// will delete the pointer.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is kept only when cMemoryOwn is false. An owning wrapper has no need to keep
  /// another object alive.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepDimTol_Array1OfToleranceZoneTarget obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as Dispose, so an owning wrapper that is never disposed
  /// still frees the native array when it is collected.
  /// </summary>
  ~StepDimTol_Array1OfToleranceZoneTarget() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes this call with a concurrent finalizer or a second Dispose. swigCMemOwn is
  /// cleared before the delete and the handle is zeroed afterwards, so a repeated call can neither
  /// delete twice nor use a freed pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfToleranceZoneTarget(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator positioned before the first element, so separate
  /// foreach loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepDimTol_ToleranceZoneTarget> GetEnumerator() {
    return new StepDimTol_Array1OfToleranceZoneTarget_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepDimTol_Array1OfToleranceZoneTarget_Iterator(this);
  }

    /// <summary>
    /// Builds a new List on every read by running a full enumeration. Each entry is a non-owning
    /// wrapper whose parent is the iterator, so disposing the entries never frees native memory.
    /// </summary>
    public global::System.Collections.Generic.List<StepDimTol_ToleranceZoneTarget> elementsAsList {
      get {
        global::System.Collections.Generic.List<StepDimTol_ToleranceZoneTarget> ret = new global::System.Collections.Generic.List<StepDimTol_ToleranceZoneTarget>();
        foreach (StepDimTol_ToleranceZoneTarget e in this) {
          ret.Add(e);
        }
        return ret;
      }
    }

  /// <summary>
  /// Creates an owning native array with no bounds given. The result is then checked for a native
  /// exception.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget() : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are inclusive in the native array, so theLower 1 and theUpper 3 give Length 3 with
  /// valid indices 1, 2 and 3.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor, except that the native array is created with the given
  /// allocator. getCPtr sends a zero pointer if theAlloc is null.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_ToleranceZoneTarget_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native address of theBegin together with the bounds and theUseBuffer. The wrapper
  /// owns the result, so Dispose deletes the native array.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(StepDimTol_ToleranceZoneTarget theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_3(StepDimTol_ToleranceZoneTarget.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same call without theUseBuffer, and it also produces an owning wrapper.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(StepDimTol_ToleranceZoneTarget theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_4(StepDimTol_ToleranceZoneTarget.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate owning native array from theOther. Disposing either wrapper afterwards
  /// leaves the other one valid.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget(StepDimTol_Array1OfToleranceZoneTarget theOther) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfToleranceZoneTarget__SWIG_5(StepDimTol_Array1OfToleranceZoneTarget.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes theValue into the elements of the native array.
  /// </summary>
  public void Init(StepDimTol_ToleranceZoneTarget theValue) {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Init(swigCPtr, StepDimTol_ToleranceZoneTarget.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Size and Length come directly from the native array. No count is cached on the managed
  /// side.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Queried from the native array on each call.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices are not zero-based. Value, ChangeValue and SetValue expect an index between Lower()
  /// and Upper().
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies theOther into this native array. The returned wrapper is a non-owning view with this
  /// array as its parent, so disposing it leaves the array intact.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget Assign(StepDimTol_Array1OfToleranceZoneTarget theOther) {
    StepDimTol_Array1OfToleranceZoneTarget ret = new StepDimTol_Array1OfToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Assign(swigCPtr, StepDimTol_Array1OfToleranceZoneTarget.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view with this array as parent. theOther is passed by handle, so the
  /// managed object for theOther stays alive afterwards.
  /// </summary>
  public StepDimTol_Array1OfToleranceZoneTarget Move(StepDimTol_Array1OfToleranceZoneTarget theOther) {
    StepDimTol_Array1OfToleranceZoneTarget ret = new StepDimTol_Array1OfToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfToleranceZoneTarget.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst and ChangeLast return non-owning element wrappers that keep this array reachable
  /// through their parent reference.
  /// </summary>
  public StepDimTol_ToleranceZoneTarget ChangeFirst() {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_ToleranceZoneTarget ChangeLast() {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex uses the array's own bounds. For example, with bounds 1..3 the last element is
  /// Value(3), not Value(2).
  /// </summary>
  public StepDimTol_ToleranceZoneTarget Value(int theIndex) {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, it returns a non-owning wrapper that keeps this array as its parent.
  /// </summary>
  public StepDimTol_ToleranceZoneTarget ChangeValue(int theIndex) {
    StepDimTol_ToleranceZoneTarget ret = new StepDimTol_ToleranceZoneTarget(OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex in the native array. The array stays owned by this wrapper.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_ToleranceZoneTarget theItem) {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_SetValue(swigCPtr, theIndex, StepDimTol_ToleranceZoneTarget.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound change a single bound on the native array. After either
  /// call, indices taken from an earlier Lower() or Upper() may no longer hold.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData decides whether existing elements are carried into the resized native array.
  /// Element wrappers obtained earlier are not refreshed by this call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes from the native array, independent of swigCMemOwn on this wrapper.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepDimTol_Array1OfToleranceZoneTarget_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
