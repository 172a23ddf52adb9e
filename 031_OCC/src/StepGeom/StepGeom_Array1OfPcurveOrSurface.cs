/*
 * Wraps a native one-dimensional array of StepGeom_PcurveOrSurface values that sits behind a
 * native pointer. Public operations forward to OCCwrapCSharpPINVOKE, and afterwards any exception
 * the native side left pending is rethrown in managed code. Constructors that allocate native
 * storage own it and free it on Dispose or finalization. Wrappers returned by Assign, Move and the
 * element accessors do not own their memory and hold this array as their parent. Each call to
 * GetEnumerator builds a separate native-backed iterator for enumeration.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.StepGeom {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepGeom_Array1OfPcurveOrSurface : global::System.Collections.Generic.IEnumerable<StepGeom_PcurveOrSurface>, global::System.IDisposable
 {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable while a native call
  /// runs; it is reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; Dispose clears it before deleting, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the owner here stops it from being collected, and
  /// its native memory freed, while this borrowed view is still in use.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Wraps an existing pointer without a parent; with cMemoryOwn true, Dispose deletes the native
  /// object.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

    /// <summary>
    /// Used for borrowed results such as those of Assign and Move: when cMemoryOwn is false the
    /// parent is stored so that it outlives this wrapper, and an owning wrapper ignores Parent.
    /// </summary>
    public StepGeom_Array1OfPcurveOrSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);

      if(!cMemoryOwn)
      {
        swigParent = Parent;
      }
    }

  /// <summary>
  /// A null argument yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepGeom_Array1OfPcurveOrSurface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees owned
  /// native memory.
  /// </summary>
  ~StepGeom_Array1OfPcurveOrSurface() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose between callers and the finalizer on the same object; a second
  /// call finds the zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a later call cannot delete the same native array
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfPcurveOrSurface(swigCPtr);
        }
        // The handle is zeroed for borrowed wrappers too, which detach without freeing anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Each call creates a new native iterator at the first element, and foreach disposes it
    /// afterwards, which frees that native state.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<StepGeom_PcurveOrSurface> GetEnumerator() {
      return new StepGeom_Array1OfPcurveOrSurface_Iterator(this);
    }
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new StepGeom_Array1OfPcurveOrSurface_Iterator(this);
    }

    /// <summary>
    /// Builds a new managed List on every read by enumerating this array; the items do not own
    /// their native memory and hold the iterator that produced them as parent.
    /// </summary>
    public System.Collections.Generic.List<StepGeom_PcurveOrSurface> elementsAsList
      {
        get
        {
          System.Collections.Generic.List<StepGeom_PcurveOrSurface> result = new System.Collections.Generic.List<StepGeom_PcurveOrSurface>();
          foreach (StepGeom_PcurveOrSurface item in this) {
            result.Add(item);
          }
          return result;
        }
      }
    
  /// <summary>
  /// Each constructor below allocates a native array that this wrapper owns, then rethrows any
  /// exception the native constructor left pending.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface() : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are inclusive: theLower 1 and theUpper 3 give Length 3 with indices 1, 2 and 3.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_1(theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfPcurveOrSurface(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepGeom_PcurveOrSurface_t.getCPtr(theAlloc), theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is the first element of existing storage spanning theLower..theUpper, and
  /// theUseBuffer is passed to the native constructor unchanged.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface(StepGeom_PcurveOrSurface theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_3(StepGeom_PcurveOrSurface.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfPcurveOrSurface(StepGeom_PcurveOrSurface theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_4(StepGeom_PcurveOrSurface.getCPtr(theBegin), theLower, theUpper), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns a native array built from theOther, separate from the wrapper passed in.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface(StepGeom_Array1OfPcurveOrSurface theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfPcurveOrSurface__SWIG_5(StepGeom_Array1OfPcurveOrSurface.getCPtr(theOther)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes theValue into every index from Lower to Upper.
  /// </summary>
  public void Init(StepGeom_PcurveOrSurface theValue) {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Init(swigCPtr, StepGeom_PcurveOrSurface.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both report Upper - Lower + 1, so bounds 0..4 give 5; IsEmpty is true when
  /// that count is zero.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own the array it wraps and holds this object as parent, so disposing it
  /// frees nothing; keep using this object afterwards.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface Assign(StepGeom_Array1OfPcurveOrSurface theOther) {
    StepGeom_Array1OfPcurveOrSurface ret = new StepGeom_Array1OfPcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Assign(swigCPtr, StepGeom_Array1OfPcurveOrSurface.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves theOther's native contents into this array; as with Assign, the result is a non-owning
  /// wrapper with this object as parent.
  /// </summary>
  public StepGeom_Array1OfPcurveOrSurface Move(StepGeom_Array1OfPcurveOrSurface theOther) {
    StepGeom_Array1OfPcurveOrSurface ret = new StepGeom_Array1OfPcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Move__SWIG_0(swigCPtr, StepGeom_Array1OfPcurveOrSurface.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning handle to the element at Lower, meant for in-place edits, with this array
  /// as parent; ChangeLast does the same for Upper.
  /// </summary>
  public StepGeom_PcurveOrSurface ChangeFirst() {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_PcurveOrSurface ChangeLast() {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex lies within Lower..Upper inclusive: with bounds 0..4, Value(0) is the first element
  /// and Value(4) the last.
  /// </summary>
  public StepGeom_PcurveOrSurface Value(int theIndex) {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same indexing as Value, but the returned handle is meant for modifying the element in
  /// place.
  /// </summary>
  public StepGeom_PcurveOrSurface ChangeValue(int theIndex) {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex, which follows the same inclusive Lower..Upper range.
  /// </summary>
  public void SetValue(int theIndex, StepGeom_PcurveOrSurface theItem) {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_SetValue(swigCPtr, theIndex, StepGeom_PcurveOrSurface.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds to theLower..theUpper; theToCopyData tells the native array whether to
  /// carry existing element values into the new storage.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native array's own flag for whether it frees its storage, which is separate from
  /// this wrapper's swigCMemOwn.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepGeom_Array1OfPcurveOrSurface_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
