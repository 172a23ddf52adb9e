/*
 * Wraps a native fixed-bound array of annotation plane elements and makes it enumerable from C#
 * through StepVisual_Array1OfAnnotationPlaneElement_Iterator. Each constructor creates an owning
 * native array, and Dispose deletes it. Element accessors, Assign and Move return non-owning
 * wrappers that pass this array as their parent. Every method forwards to OCCwrapCSharpPINVOKE and
 * rethrows any exception the native side left pending.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

public class StepVisual_Array1OfAnnotationPlaneElement : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<global::OCC.StepVisual.StepVisual_AnnotationPlaneElement> {
  /// <summary>
  /// Handle to the native array; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; the flag is cleared before deleting, so the
  /// delete can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of the native memory so that owner stays reachable for as long as this
  /// non-owning wrapper exists.
  /// </summary>
  protected object swigParent;

  public StepVisual_Array1OfAnnotationPlaneElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepVisual_Array1OfAnnotationPlaneElement(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, because an owning wrapper has nothing to
    // keep alive.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so a null argument reaches the native call as
  /// a null pointer.
  /// </summary>
  public static HandleRef getCPtr(StepVisual_Array1OfAnnotationPlaneElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepVisual_Array1OfAnnotationPlaneElement() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle check let the finalizer and an explicit Dispose both run
    // without deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfAnnotationPlaneElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each enumeration builds a new owning native iterator over this array, so separate loops do
    /// not share a position.
    /// </summary>
    public IEnumerator<StepVisual_AnnotationPlaneElement> GetEnumerator() {
      return new StepVisual_Array1OfAnnotationPlaneElement_Iterator(this);
    }

    IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new StepVisual_Array1OfAnnotationPlaneElement_Iterator(this);
    }

    /// <summary>
    /// Each read enumerates the whole array again and returns a fresh List, so changes made to the
    /// List never reach the native array.
    /// </summary>
    public List<StepVisual_AnnotationPlaneElement> elementsAsList
    {
      get
      {
        List<StepVisual_AnnotationPlaneElement> ret = new List<StepVisual_AnnotationPlaneElement>();
        foreach (StepVisual_AnnotationPlaneElement val in this)
          ret.Add(val);
        return ret;
      }
    }
  
  public StepVisual_Array1OfAnnotationPlaneElement() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are inclusive, as in NCollection_Array1. For example, bounds 1 and 3 give valid
  /// indices 1, 2 and 3, and Length returns 3.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfAnnotationPlaneElement(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepVisual_AnnotationPlaneElement_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin reaches the native side as the pointer of an existing element, and theUseBuffer is
  /// passed through unchanged.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement(StepVisual_AnnotationPlaneElement theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_3(StepVisual_AnnotationPlaneElement.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfAnnotationPlaneElement(StepVisual_AnnotationPlaneElement theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_4(StepVisual_AnnotationPlaneElement.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native array from theOther; the result does not share this wrapper's
  /// handle.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement(StepVisual_Array1OfAnnotationPlaneElement theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfAnnotationPlaneElement__SWIG_5(StepVisual_Array1OfAnnotationPlaneElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets every element of the native array to theValue.
  /// </summary>
  public void Init(StepVisual_AnnotationPlaneElement theValue) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Init(swigCPtr, StepVisual_AnnotationPlaneElement.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both return the element count from the native side.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the first and last valid index; indices outside that range are checked
  /// only by the native side.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper with this as parent, so disposing it never frees the native
  /// array it refers to.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement Assign(StepVisual_Array1OfAnnotationPlaneElement theOther) {
    StepVisual_Array1OfAnnotationPlaneElement ret = new StepVisual_Array1OfAnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Assign(swigCPtr, StepVisual_Array1OfAnnotationPlaneElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, the returned wrapper does not own the native array it refers to.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement Move(StepVisual_Array1OfAnnotationPlaneElement theOther) {
    StepVisual_Array1OfAnnotationPlaneElement ret = new StepVisual_Array1OfAnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Move__SWIG_0(swigCPtr, StepVisual_Array1OfAnnotationPlaneElement.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue all return element wrappers that do not own
  /// their element and are given this array as parent.
  /// </summary>
  public StepVisual_AnnotationPlaneElement ChangeFirst() {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_AnnotationPlaneElement ChangeLast() {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue take an index within Lower to Upper, not a zero-based offset.
  /// </summary>
  public StepVisual_AnnotationPlaneElement Value(int theIndex) {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_AnnotationPlaneElement ChangeValue(int theIndex) {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed by its native pointer, so a null theItem reaches the native side as a zero
  /// handle.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_AnnotationPlaneElement theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_SetValue(swigCPtr, theIndex, StepVisual_AnnotationPlaneElement.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This shifts both bounds and keeps the length the same, as in NCollection_Array1. For example,
  /// bounds 1 to 3 become 0 to 2 after UpdateLowerBound(0).
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This shifts both bounds so that Upper becomes theUpper, keeping the length the same. For
  /// example, bounds 1 to 3 become 3 to 5 after UpdateUpperBound(5).
  /// </summary>
  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When theToCopyData is true, the native side keeps the old elements that fit into the new
  /// range.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native array owns its storage and will free it.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfAnnotationPlaneElement_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
