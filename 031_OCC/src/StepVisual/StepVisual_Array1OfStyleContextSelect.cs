/*
 * Wraps a native one-dimensional array of StepVisual_StyleContextSelect items behind a C# object
 * that either owns or borrows the native pointer held in swigCPtr. Every public method passes that
 * pointer to a matching OCCwrapCSharpPINVOKE function, then rethrows any exception the native side
 * left pending. Calls that return an array or an element reference wrap the returned pointer
 * without ownership and keep this wrapper as their parent. Only objects built by the public
 * constructors delete native memory on Dispose. Enumeration and elementsAsList go through the
 * separate iterator class.
 */
namespace OCC.StepVisual {
public class StepVisual_Array1OfStyleContextSelect : global::System.Collections.Generic.IEnumerable<StepVisual_StyleContextSelect> , global::System.Collections.IEnumerable
 , System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so the wrapper stays reachable during each native call.
  /// Dispose sets it to a zero pointer, which marks the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array. The public constructors set it; wrappers
  /// returned by Assign or Move leave it false.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Holds the object that produced a borrowed pointer, so the garbage collector cannot reclaim
  /// that owner while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, disposing this wrapper leaves the
  /// native array alone.
  /// </summary>
  public StepVisual_Array1OfStyleContextSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfStyleContextSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Only borrowed pointers need a parent link; an owning wrapper manages its own native
    // lifetime.
    if(!cMemoryOwn)
    {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfStyleContextSelect obj) {
    // A null wrapper maps to a zero pointer, and that zero pointer is what the native functions
    // receive for null arguments.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it shares the same release
  /// logic.
  /// </summary>
  ~StepVisual_Array1OfStyleContextSelect() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose from releasing the same pointer at the
    // same time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before deleting. Together with the handle reset below, this
            // means repeated Dispose calls never delete twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfStyleContextSelect(swigCPtr);
          }
          // Zeroing the handle makes later Dispose calls skip this block. Borrowed pointers are
          // simply dropped here without being deleted.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Nothing is left for the finalizer once Dispose has run, so finalization is cancelled for
      // this object.
      global::System.GC.SuppressFinalize(this);
    }
  }


    /// <summary>Returns an enumerator that can be used to iterate through the collection.</summary>
    public global::System.Collections.Generic.IEnumerator<StepVisual_StyleContextSelect> GetEnumerator() {
        // Each call creates a fresh iterator that owns its own native iterator object. foreach
        // disposes that iterator when the loop finishes.
        return new StepVisual_Array1OfStyleContextSelect_Iterator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      // The non-generic path returns the same iterator type, so both interfaces enumerate the same
      // way.
      return new StepVisual_Array1OfStyleContextSelect_Iterator(this);
    }

    /// <summary>
    /// Returns the C# container with all collection elements
    /// </summary>
    public global::System.Collections.Generic.List<StepVisual_StyleContextSelect> elementsAsList {
        get {
            // A new list is built on every read, so each access walks the native array again. The
            // items are non-owning wrappers, so disposing them frees nothing.
            global::System.Collections.Generic.List<StepVisual_StyleContextSelect> list = new global::System.Collections.Generic.List<StepVisual_StyleContextSelect>();
            foreach (StepVisual_StyleContextSelect item in this) {
                list.Add(item);
            }
            return list;
        }
    }

/// <summary>
  /// Standard empty constructor
  /// </summary>
public StepVisual_Array1OfStyleContextSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_0(), true) {
    // The chained constructor call runs first. This check then turns a native failure recorded
    // during that call into a C# exception before the object is used.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Passes the bounds straight to the native constructor, and the resulting wrapper owns the array.
/// Any native error about the bounds surfaces as the pending exception rethrown below.
/// </summary>
public StepVisual_Array1OfStyleContextSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The allocator is passed through its own getCPtr, so a null allocator reaches the native side as
/// a zero pointer.
/// </summary>
public StepVisual_Array1OfStyleContextSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_StyleContextSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// theBegin is reduced to its native pointer before the call. theUseBuffer is forwarded unchanged
/// to the native overload.
/// </summary>
public StepVisual_Array1OfStyleContextSelect(StepVisual_StyleContextSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_3(OCC.StepVisual.StepVisual_StyleContextSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Same as the four-argument form without the buffer flag, but it calls a separate native overload.
/// </summary>
public StepVisual_Array1OfStyleContextSelect(StepVisual_StyleContextSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_4(OCC.StepVisual.StepVisual_StyleContextSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Builds an owning wrapper for a new native object made from theOther's pointer; theOther's
/// ownership flag is not touched.
/// </summary>
public StepVisual_Array1OfStyleContextSelect(StepVisual_Array1OfStyleContextSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfStyleContextSelect__SWIG_5(StepVisual_Array1OfStyleContextSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Forwards theValue's native pointer in a single native call; a null theValue becomes a zero
/// pointer.
/// </summary>
public void Init(StepVisual_StyleContextSelect theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Init(swigCPtr, OCC.StepVisual.StepVisual_StyleContextSelect.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public int Size() {
    // The pending-exception check runs before the count is returned, so a failed native call never
    // hands back a meaningless result.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public int Lower() {
    // Bounds are read from native state on each call rather than cached in the wrapper.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_Array1OfStyleContextSelect Assign(StepVisual_Array1OfStyleContextSelect theOther) {
    // The returned wrapper borrows the pointer that the native Assign returns and holds this as
    // its parent. Disposing it never deletes the array, and this wrapper stays reachable while it
    // is in use.
    StepVisual_Array1OfStyleContextSelect ret = new StepVisual_Array1OfStyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Assign(swigCPtr, StepVisual_Array1OfStyleContextSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_Array1OfStyleContextSelect Move(StepVisual_Array1OfStyleContextSelect theOther) {
    // Follows the same borrowing rule as Assign. theOther's wrapper keeps its own ownership flag,
    // since only its pointer is passed.
    StepVisual_Array1OfStyleContextSelect ret = new StepVisual_Array1OfStyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfStyleContextSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_StyleContextSelect ChangeFirst() {
    // Element accessors return non-owning wrappers with this array as parent, so an element handle
    // keeps the array wrapper from being collected.
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_StyleContextSelect ChangeLast() {
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_StyleContextSelect Value(int theIndex) {
    // theIndex is not checked in C#. Any range check and the error it raises come from the native
    // side through the pending-exception check.
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public StepVisual_StyleContextSelect ChangeValue(int theIndex) {
    // Same wrapping as Value; the two differ only in which native function is called.
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public void SetValue(int theIndex, StepVisual_StyleContextSelect theItem) {
    // The item travels only as its native pointer, and this array records no reference to the C#
    // item wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_SetValue(swigCPtr, theIndex, OCC.StepVisual.StepVisual_StyleContextSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void UpdateLowerBound(int theLower) {
    // Takes effect in native state only; the wrapper caches no bounds that would need updating.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // theToCopyData is forwarded as given. swigCPtr is not reassigned, so the wrapper's pointer
    // and ownership are unchanged by the call.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public bool IsDeletable() {
    // Queries native state only. The C# ownership flag used by Dispose is separate and is not
    // consulted here.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfStyleContextSelect_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

}
}
