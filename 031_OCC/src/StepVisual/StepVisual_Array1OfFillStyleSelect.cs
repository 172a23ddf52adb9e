/*
 * Wraps a native one-dimensional array of StepVisual_FillStyleSelect values that has a lower and
 * an upper index bound. Each method forwards its arguments to the matching OCCwrapCSharpPINVOKE
 * entry point, then rethrows any error the native side left pending. swigCMemOwn decides whether
 * Dispose deletes the native array. Results that point into an existing array, such as elements or
 * the array returned by Assign, come back as non-owning wrappers that keep this object in
 * swigParent. Enumeration creates a StepVisual_Array1OfFillStyleSelect_Iterator over the native
 * array, and elementsAsList is built on that enumeration.
 */
namespace OCC.StepVisual {
    using System;
    using System.Runtime.InteropServices;
    using OCC.SWIG;
    public class StepVisual_Array1OfFillStyleSelect :global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_FillStyleSelect>
 {
    /// <summary>
    /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
    /// a native call. Dispose resets it to a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native array. Dispose clears it before deleting,
    /// so the native delete runs once at most.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. It keeps the owner reachable, so the owner's finalizer
    /// cannot free the native memory while this view is still referenced.
    /// </summary>
    protected object swigParent;

    public StepVisual_Array1OfFillStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    /// <summary>
    /// Parent is stored only when cMemoryOwn is false, because an owning wrapper has no owner to
    /// keep alive.
    /// </summary>
    public StepVisual_Array1OfFillStyleSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if( !cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null obj yields a zero handle, so native calls receive a null pointer instead of throwing
    /// NullReferenceException here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfFillStyleSelect obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// An owning wrapper that was never disposed frees its native array when the garbage collector
    /// finalizes it.
    /// </summary>
    ~StepVisual_Array1OfFillStyleSelect() {
      Dispose();
    }


    /// <summary>
    /// Locks so that concurrent calls with the finalizer cannot both see a non-zero handle. A
    /// second call finds the zero handle and only suppresses finalization.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfFillStyleSelect(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs even when there was nothing to free, so the finalizer never calls Dispose again
        // after an explicit call.
        global::System.GC.SuppressFinalize(this);
      }
    }

        /// <summary>
        /// Each call allocates a new native iterator that its wrapper owns, so two loops over the
        /// same array do not share a position.
        /// </summary>
        public global::System.Collections.Generic.IEnumerator< StepVisual_FillStyleSelect > GetEnumerator() {
            return new StepVisual_Array1OfFillStyleSelect_Iterator(this);
        }

        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
            return new StepVisual_Array1OfFillStyleSelect_Iterator(this);
        }

        /// <summary>
        /// Builds a new list on every read. Each element is a non-owning view whose parent is the
        /// iterator that produced it.
        /// </summary>
        public global::System.Collections.Generic.List<StepVisual_FillStyleSelect> elementsAsList {
            get {
                global::System.Collections.Generic.List<StepVisual_FillStyleSelect> l = new global::System.Collections.Generic.List<StepVisual_FillStyleSelect>();
                foreach (var value in this) {
                    l.Add(value);
                }
                return l;
            }
        }

  /// <summary>
  /// Every constructor below wraps a newly created native array with ownership set to true. Native
  /// errors are recorded in SWIGPendingException, and the check right after the call rethrows them
  /// in .NET. Every other method repeats this check.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper set the index range used by Value, SetValue, Lower and Upper.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfFillStyleSelect(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_FillStyleSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native pointer of theBegin together with the bounds and the theUseBuffer flag. A
  /// null theBegin becomes a zero pointer through getCPtr.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect(StepVisual_FillStyleSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_3(StepVisual_FillStyleSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfFillStyleSelect(StepVisual_FillStyleSelect theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_4(StepVisual_FillStyleSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native array from theOther, and this wrapper owns it.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect(StepVisual_Array1OfFillStyleSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfFillStyleSelect__SWIG_5(StepVisual_Array1OfFillStyleSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theValue to the native Init.
  /// </summary>
  public void Init(StepVisual_FillStyleSelect theValue) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Init(swigCPtr, StepVisual_FillStyleSelect.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length each make their own native call.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped without ownership and with this as parent, so disposing the
  /// returned object never deletes a native array.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect Assign(StepVisual_Array1OfFillStyleSelect theOther) {
    StepVisual_Array1OfFillStyleSelect ret = new StepVisual_Array1OfFillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Assign(swigCPtr, StepVisual_Array1OfFillStyleSelect.getCPtr(theOther)), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Assign: the result is a non-owning view kept tied to this array.
  /// </summary>
  public StepVisual_Array1OfFillStyleSelect Move(StepVisual_Array1OfFillStyleSelect theOther) {
    StepVisual_Array1OfFillStyleSelect ret = new StepVisual_Array1OfFillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfFillStyleSelect.getCPtr(theOther)), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a view of the first element, not a copy. It holds this array as parent, but an
  /// explicit Dispose of the array still frees the native memory behind it.
  /// </summary>
  public StepVisual_FillStyleSelect ChangeFirst() {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_ChangeFirst(swigCPtr), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_FillStyleSelect ChangeLast() {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_ChangeLast(swigCPtr), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue both return non-owning element views. Any index checking happens on the
  /// native side and surfaces as the pending-exception rethrow.
  /// </summary>
  public StepVisual_FillStyleSelect Value(int theIndex) {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Value(swigCPtr, theIndex), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_FillStyleSelect ChangeValue(int theIndex) {
    StepVisual_FillStyleSelect ret = new StepVisual_FillStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_ChangeValue(swigCPtr, theIndex), false, this);

    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed by native pointer, so a null theItem reaches the native call as a zero
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_FillStyleSelect theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_SetValue(swigCPtr, theIndex, StepVisual_FillStyleSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound each pass one new bound to the native array.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is passed straight to the native Resize together with the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result of the native IsDeletable query.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfFillStyleSelect_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
