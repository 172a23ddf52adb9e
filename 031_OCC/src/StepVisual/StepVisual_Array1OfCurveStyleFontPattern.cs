/*
 * Wraps a native array of curve-style-font-pattern items in a C# object and forwards its
 * operations to OCCwrapCSharpPINVOKE calls on the stored native pointer. Each such call except the
 * delete is followed by a SWIGPendingException check, so an error raised on the native side is
 * thrown in C# as soon as the call returns. The ownership flag decides whether Dispose or the
 * finalizer deletes the native array. Wrappers returned by Assign and Move do not own their memory
 * and keep this object referenced instead. Enumeration uses the companion iterator class, which
 * elementsAsList also runs to copy the items into a list.
 */
namespace OCC.StepVisual {

using System;
using System.Runtime.InteropServices;

using OCC.SWIG;
using OCC.Standard;

using OCC.TCollection;
using OCC.NCollection;

public class StepVisual_Array1OfCurveStyleFontPattern : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_CurveStyleFontPattern> {
  /// <summary>
  /// The handle names this object as its wrapper, so this object stays alive until a native call
  /// that uses it has returned; it is replaced with a zero handle on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the reference keeps the owning object from being
  /// collected and finalized while this wrapper is still reachable.
  /// </summary>
  protected object swigParent;

  public StepVisual_Array1OfCurveStyleFontPattern(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false; for an owning wrapper the argument is ignored.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so passing null as an argument hands the native side a
  /// null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(StepVisual_Array1OfCurveStyleFontPattern obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed still frees
  /// its native array when it is collected.
  /// </summary>
  ~StepVisual_Array1OfCurveStyleFontPattern() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls on the same object. After the first run the handle is zero,
  /// so later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only owning wrappers delete the native array. The flag was cleared on the line before,
          // so a repeated Dispose cannot free the array twice.
          OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfCurveStyleFontPattern(swigCPtr);
        }
        // The handle is reset for non-owning wrappers as well, so no wrapper keeps using the
        // pointer after Dispose.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a separate iterator, so two enumerations of the same array do not share a
  /// position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepVisual_CurveStyleFontPattern> GetEnumerator() {
    return new StepVisual_Array1OfCurveStyleFontPattern_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepVisual_Array1OfCurveStyleFontPattern_Iterator(this);
  }
  /// <summary>
  /// Builds a new list on every read by running an iterator to the end; foreach disposes that
  /// iterator afterwards. Each entry is its own wrapper object, so adding or removing list entries
  /// does not change the array.
  /// </summary>
  public global::System.Collections.Generic.List<StepVisual_CurveStyleFontPattern> elementsAsList {
  get {
    global::System.Collections.Generic.List<StepVisual_CurveStyleFontPattern> output = new global::System.Collections.Generic.List<StepVisual_CurveStyleFontPattern>();
    foreach (StepVisual_CurveStyleFontPattern e in this) {
       output.Add(e);
    }
    return output; 
  }
    }

  /// <summary>
  /// Each constructor obtains a new native array, takes ownership of it, and then checks for a
  /// pending native exception. That check runs only after the chained constructor has stored the
  /// pointer.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern() : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are forwarded unchanged; no range check is made in C#.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_1(theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfCurveStyleFontPattern(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepVisual_CurveStyleFontPattern_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepVisual_CurveStyleFontPattern_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfCurveStyleFontPattern(StepVisual_CurveStyleFontPattern theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_3(Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfCurveStyleFontPattern(StepVisual_CurveStyleFontPattern theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_4(Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper owns whatever pointer the native copy call returns, separately from theOther.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern(StepVisual_Array1OfCurveStyleFontPattern theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfCurveStyleFontPattern__SWIG_5(StepVisual_Array1OfCurveStyleFontPattern.getCPtr(theOther)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The item is passed by its native pointer; a null item becomes a zero pointer through getCPtr.
  /// </summary>
  public void Init(StepVisual_CurveStyleFontPattern theValue) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Init(swigCPtr, Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer the native call returns without owning it and keeps this object
  /// as its parent. Disposing the result therefore never deletes native memory, and this array
  /// stays reachable while the result is.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern Assign(StepVisual_Array1OfCurveStyleFontPattern theOther) {
    StepVisual_Array1OfCurveStyleFontPattern ret = new StepVisual_Array1OfCurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Assign(swigCPtr, StepVisual_Array1OfCurveStyleFontPattern.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped the same way as in Assign: non-owning, with this object as its parent.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern Move(StepVisual_Array1OfCurveStyleFontPattern theOther) {
    StepVisual_Array1OfCurveStyleFontPattern ret = new StepVisual_Array1OfCurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Move__SWIG_0(swigCPtr, StepVisual_Array1OfCurveStyleFontPattern.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every item accessor builds a fresh wrapper with the ownership flag set to true. Two calls for
  /// the same slot therefore give distinct C# objects, and comparing them by reference yields
  /// false.
  /// </summary>
  public StepVisual_CurveStyleFontPattern ChangeFirst() {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_CurveStyleFontPattern ChangeLast() {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is forwarded unchanged; no bounds check is made in C#.
  /// </summary>
  public StepVisual_CurveStyleFontPattern Value(int theIndex) {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_CurveStyleFontPattern ChangeValue(int theIndex) {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the item's native pointer is passed; this object keeps no reference to the C# wrapper
  /// theItem.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_CurveStyleFontPattern theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds and theToCopyData are forwarded unchanged, and the native side alone decides what
  /// happens to the existing items.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepVisual_Array1OfCurveStyleFontPattern_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
