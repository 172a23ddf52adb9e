/*
 * Wraps a native one-dimensional array of StepVisual_DraughtingCalloutElement values so C# code
 * can build, read, change, resize and enumerate it. Every operation forwards the native handle in
 * swigCPtr to an OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native call
 * left pending. Element accessors return wrappers that do not own their memory and hold this array
 * as their parent. Enumeration creates a StepVisual_Array1OfDraughtingCalloutElement_Iterator over
 * the same native array. Native memory is released only when swigCMemOwn is true, by Dispose or by
 * the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.StepVisual
{
		using OCC.SWIG;
public class StepVisual_Array1OfDraughtingCalloutElement : IEnumerable<StepVisual_DraughtingCalloutElement>, global::System.IDisposable {
  /// <summary>
  /// Handle to the native array; it is set to a zero handle after disposal, and getCPtr hands it to
  /// native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array; Dispose clears it before deleting so
  /// the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  public StepVisual_Array1OfDraughtingCalloutElement(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A non-owning wrapper keeps a reference to Parent so the owning wrapper stays reachable, and so
  /// is not finalized and does not free the native memory, while this view is still in use.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a .NET
  /// exception being thrown here.
  /// </summary>
  public static HandleRef getCPtr(StepVisual_Array1OfDraughtingCalloutElement obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as an explicit Dispose, so an owned array is freed even if
  /// the caller never disposes it.
  /// </summary>
  ~StepVisual_Array1OfDraughtingCalloutElement() {
    Dispose();
  }
  /// <summary>
  /// Set only by the three-argument constructor, and only for non-owning wrappers; it is a
  /// keep-alive reference and is never read here.
  /// </summary>
  protected object swigParent = null;

  /// <summary>
  /// Holds a lock on this object so a Dispose call and the finalizer cannot both delete the native
  /// array. Zeroing the handle makes any later Dispose a no-op, and SuppressFinalize stops the
  /// finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfDraughtingCalloutElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  public IEnumerator<StepVisual_DraughtingCalloutElement> GetEnumerator() {
    return new StepVisual_Array1OfDraughtingCalloutElement_Iterator(this);
  }
  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepVisual_Array1OfDraughtingCalloutElement_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on each read by enumerating the array through its iterator. Each element
  /// wrapper in the list has the iterator as its parent, not the list or the array.
  /// </summary>
  public List<StepVisual_DraughtingCalloutElement> elementsAsList {
    get {
      List<StepVisual_DraughtingCalloutElement> l = new List<StepVisual_DraughtingCalloutElement>();
      foreach (StepVisual_DraughtingCalloutElement v in this) {
        l.Add(v);
      }
      return l;
    }
  }


  /// <summary>
  /// Each public constructor passes a newly created native array to the owning constructor with
  /// ownership set to true, then throws any exception the native side left pending. If that throw
  /// happens, the wrapper already owns the handle, and its finalizer still releases it.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfDraughtingCalloutElement(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfDraughtingCalloutElement(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DraughtingCalloutElement_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin and theUseBuffer are passed unchanged to the native constructor; what the native side
  /// does with them decides whether it copies or shares the source storage.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement(StepVisual_DraughtingCalloutElement theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_3(StepVisual_DraughtingCalloutElement.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfDraughtingCalloutElement(StepVisual_DraughtingCalloutElement theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_4(StepVisual_DraughtingCalloutElement.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate owned native array from theOther's handle; a null theOther is sent as a
  /// zero handle.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement(StepVisual_Array1OfDraughtingCalloutElement theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDraughtingCalloutElement__SWIG_5(StepVisual_Array1OfDraughtingCalloutElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepVisual_DraughtingCalloutElement theValue) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Init(swigCPtr, StepVisual_DraughtingCalloutElement.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns an array pointer that this wrapper does not own, so the result is a
  /// non-owning view with this as its parent. Disposing it never frees memory; only the owning
  /// wrapper does. Move returns the same kind of view.
  /// </summary>
  public StepVisual_Array1OfDraughtingCalloutElement Assign(StepVisual_Array1OfDraughtingCalloutElement theOther) {
    StepVisual_Array1OfDraughtingCalloutElement ret = new StepVisual_Array1OfDraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Assign(swigCPtr, StepVisual_Array1OfDraughtingCalloutElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_Array1OfDraughtingCalloutElement Move(StepVisual_Array1OfDraughtingCalloutElement theOther) {
    StepVisual_Array1OfDraughtingCalloutElement ret = new StepVisual_Array1OfDraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Move__SWIG_0(swigCPtr, StepVisual_Array1OfDraughtingCalloutElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around a native element pointer, with this array as its parent so
  /// the array stays alive while the wrapper is used. ChangeLast, Value and ChangeValue follow the
  /// same pattern.
  /// </summary>
  public StepVisual_DraughtingCalloutElement ChangeFirst() {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DraughtingCalloutElement ChangeLast() {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DraughtingCalloutElement Value(int theIndex) {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DraughtingCalloutElement ChangeValue(int theIndex) {
    StepVisual_DraughtingCalloutElement ret = new StepVisual_DraughtingCalloutElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed by handle; a null theItem becomes a zero handle sent to the native call.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_DraughtingCalloutElement theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_SetValue(swigCPtr, theIndex, StepVisual_DraughtingCalloutElement.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds and the copy flag go straight to the native call; any range error comes back as the
  /// pending exception thrown on the next line.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfDraughtingCalloutElement_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
