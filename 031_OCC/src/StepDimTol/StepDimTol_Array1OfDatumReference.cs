/*
 * Wraps a native one-dimensional array of datum references so that C# code can build it, read and
 * write its slots, resize it and enumerate it. Each instance holds a handle to the native array
 * and a flag saying whether this wrapper must delete that array when disposed. Every method
 * forwards to one native entry point and then checks for an exception the native side may have
 * queued, rethrowing it in C#. Wrappers returned by Assign and Move do not own their pointer and
 * keep a reference to this array. Element wrappers from the accessors are created with the
 * ownership flag set to true.
 */
namespace OCC.StepDimTol {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepDimTol_Array1OfDatumReference : IEnumerable<StepDimTol_DatumReference>, IDisposable {
  /// <summary>
  /// Native pointer to the array; the HandleRef also keeps this wrapper reachable while a native
  /// call is using it. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native array (public constructors) or was given
  /// ownership; Dispose deletes the native array only while it is true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper for non-owning views, so that the owner cannot be collected and free
  /// the native memory while the view is still in use.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true, disposing this wrapper will delete
  /// that pointer.
  /// </summary>
  public StepDimTol_Array1OfDatumReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public StepDimTol_Array1OfDatumReference(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    // A parent is stored only for non-owning wrappers, because an owning wrapper keeps its own
    // memory alive.
    if(!cMemoryOwn)
      swigParent = Parent;

  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the C#
  /// call failing.
  /// </summary>
  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that are never disposed explicitly; it runs Dispose on the
  /// finalizer thread.
  /// </summary>
  ~StepDimTol_Array1OfDatumReference() {
    Dispose();
  }

  /// <summary>
  /// Dispose is idempotent: the first call clears the owner flag and zeroes the handle, so later
  /// calls find nothing to delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before the delete call, so even a re-entrant call cannot free
        // the pointer twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReference(swigCPtr);
        }
      // The handle is zeroed even for non-owning views, so methods called afterwards pass a null
      // pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once native memory has been released, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

          public IEnumerator<StepDimTol_DatumReference> GetEnumerator() {
              return new StepDimTol_Array1OfDatumReference_Iterator(this);
          }

          IEnumerator IEnumerable.GetEnumerator() {
              return new StepDimTol_Array1OfDatumReference_Iterator(this);
          }

          /// <summary>
          /// Each read enumerates the whole array through the iterator and builds a new list, so it
          /// costs one native access per element, and the list does not follow later changes to the
          /// array.
          /// </summary>
          public List<StepDimTol_DatumReference> elementsAsList {
              get {
                  List<StepDimTol_DatumReference> list = new List<StepDimTol_DatumReference>();
                  foreach (var item in this)
                      list.Add(item);
                  return list;
              }
          }
  /// <summary>
  /// Every public constructor gives this wrapper ownership. If the pending-exception check throws,
  /// the object already holds the pointer, so its finalizer still releases it.
  /// </summary>
  public StepDimTol_Array1OfDatumReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are inclusive index limits in NCollection_Array1: with theLower 1 and theUpper 5
  /// the array has five slots, indexed 1 to 5.
  /// </summary>
  public StepDimTol_Array1OfDatumReference(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_Array1OfDatumReference(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepDimTol_DatumReference_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepDimTol_DatumReference_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theUseBuffer is forwarded to the native constructor, which decides whether theBegin's storage
  /// is used directly or copied.
  /// </summary>
  public StepDimTol_Array1OfDatumReference(StepDimTol_DatumReference theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_Array1OfDatumReference(StepDimTol_DatumReference theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther; a null theOther reaches native code as a null
  /// pointer.
  /// </summary>
  public StepDimTol_Array1OfDatumReference(StepDimTol_Array1OfDatumReference theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReference__SWIG_5(StepDimTol_Array1OfDatumReference.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills every slot of the native array with theValue.
  /// </summary>
  public void Init(StepDimTol_DatumReference theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the current inclusive bounds; valid arguments for Value, ChangeValue
  /// and SetValue lie between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer returned by native Assign without owning it, and records this
  /// wrapper as its parent. Disposing the result therefore never deletes this array.
  /// </summary>
  public StepDimTol_Array1OfDatumReference Assign(StepDimTol_Array1OfDatumReference theOther) {
    StepDimTol_Array1OfDatumReference ret = new StepDimTol_Array1OfDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Assign(swigCPtr, StepDimTol_Array1OfDatumReference.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view in the same way as Assign.
  /// </summary>
  public StepDimTol_Array1OfDatumReference Move(StepDimTol_Array1OfDatumReference theOther) {
    StepDimTol_Array1OfDatumReference ret = new StepDimTol_Array1OfDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfDatumReference.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the Compartment array, this accessor marks the returned element wrapper as owning the
  /// pointer.
  /// </summary>
  public StepDimTol_DatumReference ChangeFirst() {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReference ChangeLast() {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An index outside Lower to Upper is handled on the native side, and any error it queues is
  /// rethrown here.
  /// </summary>
  public StepDimTol_DatumReference Value(int theIndex) {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReference ChangeValue(int theIndex) {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepDimTol_DatumReference theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds to theLower to theUpper; theToCopyData tells the native side whether
  /// existing elements are kept.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native array's own report on whether it frees its storage.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReference_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
