/*
 * Wraps a native array of shape-aspect items that is indexed between a lower and an upper bound.
 * It exposes the constructors, bound queries, element access and resizing as P/Invoke calls. Each
 * call passes the stored native pointer and then rethrows any exception that the native side left
 * pending. Enumeration builds a StepRepr_Array1OfShapeAspect_Iterator over this array, and both
 * foreach and elementsAsList use it. The ownership flag decides whether Dispose or the finalizer
 * deletes the native array. Wrappers returned by Assign and Move do not own the array and keep
 * this object referenced instead.
 */
namespace OCC {
namespace StepRepr {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class StepRepr_Array1OfShapeAspect : global::System.Collections.Generic.IEnumerable<StepRepr_ShapeAspect>, global::System.IDisposable {
  /// <summary>
  /// Native array pointer. HandleRef keeps this wrapper reachable for the length of each P/Invoke
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. Dispose clears it before calling delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor, and only when the wrapper does not own the array.
  /// The reference keeps the parent reachable while this borrowed view exists.
  /// </summary>
  protected object swigParent;

  public StepRepr_Array1OfShapeAspect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepRepr_Array1OfShapeAspect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods that take another array pass a null pointer
  /// when given null.
  /// </summary>
  public static HandleRef getCPtr(StepRepr_Array1OfShapeAspect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepRepr_Array1OfShapeAspect() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two concurrent calls from both passing the ownership check. A repeat call finds
  /// the handle zero and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepRepr_Array1OfShapeAspect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new owning native iterator, so separate foreach loops never share a
  /// position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepRepr_ShapeAspect> GetEnumerator() {
    return new StepRepr_Array1OfShapeAspect_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
        return new StepRepr_Array1OfShapeAspect_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every get by enumerating the whole array. Adding to or removing from the
  /// list does not change the native array. For an iterator that yields three items, the loop calls
  /// MoveNext four times and the list ends up with three wrappers.
  /// </summary>
  public global::System.Collections.Generic.List<StepRepr_ShapeAspect> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepRepr_ShapeAspect> vec = new global::System.Collections.Generic.List<StepRepr_ShapeAspect>();
      foreach (StepRepr_ShapeAspect elem in this) {
        vec.Add(elem);
      }
      return vec;
    }
  }

  /// <summary>
  /// Each constructor here takes ownership (cMemoryOwn true), so disposing the result deletes the
  /// array that it created.
  /// </summary>
  public StepRepr_Array1OfShapeAspect() : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are passed on unchanged. The managed side does not check their order or
  /// range.
  /// </summary>
  public StepRepr_Array1OfShapeAspect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAlloc is passed through its own getCPtr, so a null allocator becomes a zero pointer.
  /// </summary>
  public StepRepr_Array1OfShapeAspect(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepRepr_ShapeAspect_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepRepr_ShapeAspect_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin goes through Standard_Transient.getCPtr, the base-class pointer, and theUseBuffer is
  /// passed on as given.
  /// </summary>
  public StepRepr_Array1OfShapeAspect(StepRepr_ShapeAspect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_3(Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_Array1OfShapeAspect(StepRepr_ShapeAspect theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_4(Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native array from the pointer of theOther. A null theOther is sent as a
  /// zero pointer.
  /// </summary>
  public StepRepr_Array1OfShapeAspect(StepRepr_Array1OfShapeAspect theOther) : this(OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfShapeAspect__SWIG_5(StepRepr_Array1OfShapeAspect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a single item handle to the native Init for this array. A null theValue becomes a zero
  /// pointer.
  /// </summary>
  public void Init(StepRepr_ShapeAspect theValue) {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Init(swigCPtr, Standard.Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that does not own the native pointer and names this object as its parent.
  /// Disposing the result never deletes that pointer, and this object stays referenced while the
  /// result is alive.
  /// </summary>
  public StepRepr_Array1OfShapeAspect Assign(StepRepr_Array1OfShapeAspect theOther) {
    StepRepr_Array1OfShapeAspect ret = new StepRepr_Array1OfShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Assign(swigCPtr, StepRepr_Array1OfShapeAspect.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership rule as Assign: the returned wrapper borrows the pointer that the
  /// native call gives back.
  /// </summary>
  public StepRepr_Array1OfShapeAspect Move(StepRepr_Array1OfShapeAspect theOther) {
    StepRepr_Array1OfShapeAspect ret = new StepRepr_Array1OfShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Move__SWIG_0(swigCPtr, StepRepr_Array1OfShapeAspect.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the pointer from the native call. ChangeLast, Value and
  /// ChangeValue follow the same pattern.
  /// </summary>
  public StepRepr_ShapeAspect ChangeFirst() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspect ChangeLast() {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed on unchecked. The managed side does not compare it with Lower or Upper.
  /// </summary>
  public StepRepr_ShapeAspect Value(int theIndex) {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspect ChangeValue(int theIndex) {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theItem is sent as a zero pointer through the Standard_Transient base.
  /// </summary>
  public void SetValue(int theIndex, StepRepr_ShapeAspect theItem) {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three arguments are passed on unchanged. Any exception that the native resize leaves
  /// pending is rethrown after the call returns.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.StepRepr_Array1OfShapeAspect_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
