/*
 * Wraps a native one-dimensional array of StepGeom_TrimmingSelect items behind a managed handle,
 * forwarding each operation through OCCwrapCSharpPINVOKE and rethrowing any SWIGPendingException
 * the native call left pending. The public constructors that take no IntPtr create a native array
 * that this wrapper owns and frees in Dispose. The three-argument IntPtr constructor builds
 * non-owning views that keep their parent reachable. Element accessors and Assign/Move return such
 * views tied to this array, so their lifetime depends on it. Enumeration goes through
 * StepGeom_Array1OfTrimmingSelect_Iterator, which elementsAsList drains into a List.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepGeom_Array1OfTrimmingSelect : IEnumerable<StepGeom_TrimmingSelect>, IDisposable {
  /// <summary>
  /// Native object address; it is reset to a zero handle once disposed, so later Dispose calls do
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array; it is cleared before the delete so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of borrowed native memory so the garbage collector cannot reclaim it while
  /// this view is alive; it is set only for non-owning wrappers.
  /// </summary>
  protected object swigParent;

  public StepGeom_Array1OfTrimmingSelect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepGeom_Array1OfTrimmingSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper needs no parent reference, so Parent is dropped when cMemoryOwn is true.
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of the caller
  /// hitting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(StepGeom_Array1OfTrimmingSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
    
  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; Dispose itself suppresses any further
  /// finalization.
  /// </summary>
  ~StepGeom_Array1OfTrimmingSelect() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer on the same object, and together
    // with clearing the ownership flag first it keeps the native delete from running twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfTrimmingSelect(swigCPtr); 
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so finalization is suppressed after any
      // Dispose call.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each call opens a fresh native iterator over this array; iterators cannot Reset, so
    /// re-enumerating relies on getting a new one here.
    /// </summary>
    public IEnumerator<StepGeom_TrimmingSelect> GetEnumerator() {
        return new StepGeom_Array1OfTrimmingSelect_Iterator(this);
    }

IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new StepGeom_Array1OfTrimmingSelect_Iterator(this);
    }

    /// <summary>
    /// Builds a new List on every read by running a full enumeration. The items are non-owning
    /// wrappers around pointers returned by the iterator, with the iterator as their parent.
    /// </summary>
    public List<StepGeom_TrimmingSelect> elementsAsList {
        get {
            List<StepGeom_TrimmingSelect> elems = new List<StepGeom_TrimmingSelect>();
            foreach (StepGeom_TrimmingSelect val in this) {
                elems.Add(val);
            }

            return elems;
        }
    }

  /// <summary>
  /// Ownership is passed as true, so Dispose frees the native array; the pending-exception check
  /// runs only after the handle is stored.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are forwarded unchanged; any native-side error surfaces as the pending exception
  /// rethrown below.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as above, with the allocator passed by its native handle.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepGeom_TrimmingSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theBegin's native pointer along with the bounds and the theUseBuffer flag. A null
  /// theBegin becomes a zero pointer via getCPtr.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect(StepGeom_TrimmingSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_3(StepGeom_TrimmingSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfTrimmingSelect(StepGeom_TrimmingSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_4(StepGeom_TrimmingSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy construction from theOther. The result is owned by this wrapper regardless of
  /// whether theOther owns its own memory.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect(StepGeom_Array1OfTrimmingSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfTrimmingSelect__SWIG_5(StepGeom_Array1OfTrimmingSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepGeom_TrimmingSelect theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Init(swigCPtr, StepGeom_TrimmingSelect.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the current bounds, which UpdateLowerBound, UpdateUpperBound and Resize
  /// can change. Index arguments to Value, ChangeValue and SetValue are interpreted against these
  /// bounds.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is a non-owning view of the pointer returned by the native Assign, with
  /// this array as parent, so disposing it never frees memory.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect Assign(StepGeom_Array1OfTrimmingSelect theOther) {
    StepGeom_Array1OfTrimmingSelect ret = new StepGeom_Array1OfTrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Assign(swigCPtr, StepGeom_Array1OfTrimmingSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, returns a non-owning view that keeps this array reachable.
  /// </summary>
  public StepGeom_Array1OfTrimmingSelect Move(StepGeom_Array1OfTrimmingSelect theOther) {
    StepGeom_Array1OfTrimmingSelect ret = new StepGeom_Array1OfTrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Move__SWIG_0(swigCPtr, StepGeom_Array1OfTrimmingSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Element wrappers from ChangeFirst, ChangeLast, Value and ChangeValue do not own their native
  /// items. They keep this array reachable through swigParent, but once this array is disposed
  /// their pointers refer to freed memory.
  /// </summary>
  public StepGeom_TrimmingSelect ChangeFirst() {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_TrimmingSelect ChangeLast() {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is forwarded as-is; an error raised natively reaches here only as a pending
  /// exception.
  /// </summary>
  public StepGeom_TrimmingSelect Value(int theIndex) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_TrimmingSelect ChangeValue(int theIndex) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theItem's native pointer; a null theItem becomes a zero pointer through getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepGeom_TrimmingSelect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_SetValue(swigCPtr, theIndex, StepGeom_TrimmingSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded to the native Resize together with the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfTrimmingSelect_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
