/*
 * Exposes a native one-dimensional array of StepShape_GeometricSetSelect values to C#, keeping the
 * native pointer in a HandleRef and forwarding every operation to OCCwrapCSharpPINVOKE. Each
 * native call is followed by a check that rethrows any pending native exception as a managed one.
 * Accessors that return elements or arrays wrap the returned pointer without owning it and keep
 * this instance as parent, so the garbage collector cannot collect the array first. Enumeration
 * goes through StepShape_Array1OfGeometricSetSelect_Iterator. Dispose or the finalizer deletes the
 * native array only when this wrapper owns it.
 */
namespace OCC.StepShape {
  using System;
  using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

 public class StepShape_Array1OfGeometricSetSelect : IEnumerable<StepShape_GeometricSetSelect>, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; wrappers built from pointers returned by other
  /// calls pass false and never delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the managed object that the non-owning pointer came from, so that object stays reachable
  /// while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  public StepShape_Array1OfGeometricSetSelect(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepShape_Array1OfGeometricSetSelect(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for non-owning wrappers, because an owning wrapper controls its own
    // native lifetime.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(StepShape_Array1OfGeometricSetSelect obj) {
    // A null wrapper becomes a zero handle, which reaches the native side as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StepShape_Array1OfGeometricSetSelect() {
    Dispose();
  }

  /// <summary>
  /// Explicitly releases unmanaged resources. 
  /// </summary>
  public virtual void Dispose() {
    // The lock stops a user call and the finalizer from both reaching the delete at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second pass through Dispose cannot free
          // the same native array again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfGeometricSetSelect(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip all native work, and it makes getCPtr
        // hand out a null pointer for this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Gets an <see cref="IEnumerator{T}"/> that allows iterating over this collection.
  /// </summary>
  /// <returns><see cref="IEnumerator{T}"/></returns>
  public IEnumerator<StepShape_GeometricSetSelect> GetEnumerator() {
    // The iterator starts before the first element, and its first MoveNext only checks More
    // without calling Next. For a three-element array, foreach therefore yields all three values
    // and then stops.
    return new StepShape_Array1OfGeometricSetSelect_Iterator(this);
  }

  /// <summary>
  /// Gets an <see cref="IEnumerator"/> that allows iterating over this collection.
  /// </summary>
  /// <returns><see cref="IEnumerator"/></returns>
  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StepShape_Array1OfGeometricSetSelect_Iterator(this);
  }

  /// <summary>
  /// Gets the elements contained in this collection as a <see cref="List{T}"/>. <br />
  /// Could be used for conversion of collection to native C# collections with rich functionality.
  /// </summary>
  public  List<StepShape_GeometricSetSelect> elementsAsList { get {
    // A new list is built on every access. Its items are non-owning element wrappers parented to
    // the iterator, not managed copies.
    List<StepShape_GeometricSetSelect> list = new List<StepShape_GeometricSetSelect>();
    foreach (StepShape_GeometricSetSelect val in this)
      list.Add(val);
    return list;
  } }


  /// <summary>
  /// The resulting wrapper owns the new native array, so disposing it frees that array.
  /// </summary>
  public StepShape_Array1OfGeometricSetSelect() : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_0(), true) {
    // The native constructor reports failure through the pending-exception slot, and the exception
    // is thrown here before the object is used.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfGeometricSetSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfGeometricSetSelect(SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_StepShape_GeometricSetSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by native pointer, and theUseBuffer is forwarded unchanged to the native
  /// constructor.
  /// </summary>
  public StepShape_Array1OfGeometricSetSelect(StepShape_GeometricSetSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_3(StepShape_GeometricSetSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfGeometricSetSelect(StepShape_GeometricSetSelect theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_4(StepShape_GeometricSetSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native array is constructed from theOther's pointer and is owned by the new
  /// wrapper. A null theOther is passed as a null pointer.
  /// </summary>
  public StepShape_Array1OfGeometricSetSelect(StepShape_Array1OfGeometricSetSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_5(StepShape_Array1OfGeometricSetSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_GeometricSetSelect theValue) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Init(swigCPtr, StepShape_GeometricSetSelect.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfGeometricSetSelect Assign(StepShape_Array1OfGeometricSetSelect theOther) {
    // The returned wrapper does not own the native array it points to, so disposing it deletes
    // nothing. Its parent link keeps this instance alive.
    StepShape_Array1OfGeometricSetSelect ret = new StepShape_Array1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Assign(swigCPtr, StepShape_Array1OfGeometricSetSelect.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfGeometricSetSelect Move(StepShape_Array1OfGeometricSetSelect theOther) {
    // The result is wrapped the same way as in Assign: it is non-owning and parented to this
    // instance.
    StepShape_Array1OfGeometricSetSelect ret = new StepShape_Array1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Move__SWIG_0(swigCPtr, StepShape_Array1OfGeometricSetSelect.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeFirst() {
    // The element wrapper is non-owning and parented to this array, so its native pointer is never
    // freed through it.
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeLast() {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect Value(int theIndex) {
    // theIndex is forwarded unchecked. An out-of-range index surfaces only if the native side
    // raises a pending exception, which is rethrown on the next line.
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeValue(int theIndex) {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepShape_GeometricSetSelect theItem) {
    // theItem travels as a native pointer through getCPtr. A null item is passed as a zero
    // pointer.
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_SetValue(swigCPtr, theIndex, StepShape_GeometricSetSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // The new bounds and theToCopyData are forwarded unchanged. Element wrappers obtained before
    // the call still refer to pointers returned earlier.
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    // The answer comes from the native array itself and is independent of swigCMemOwn, which only
    // governs whether this wrapper deletes it.
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
