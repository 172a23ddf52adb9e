/*
 * Gives C# access to a native one-dimensional array of datum reference compartments: construction,
 * bounds, element get and set, resizing and enumeration. Each wrapper stores a native handle, an
 * ownership flag that decides whether Dispose deletes the native array, and an optional parent
 * that keeps an owner reachable. Every call goes to a single native function and is followed by a
 * check for an exception raised on the native side, which is rethrown as a C# exception. Assign
 * and Move return non-owning views tied to this wrapper. Element accessors here create element
 * wrappers whose ownership flag is false.
 */
namespace OCC.StepDimTol {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepDimTol_Array1OfDatumReferenceCompartment : IEnumerable<StepDimTol_DatumReferenceCompartment>, IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper so the garbage collector cannot finalize
  /// the wrapper in the middle of a P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls the native delete; it is true for wrappers made by public
  /// constructors and false for views.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Referencing the owner stops it being finalized, and its
  /// native array deleted, while the view still uses that memory.
  /// </summary>
  protected object swigParent;
  public StepDimTol_Array1OfDatumReferenceCompartment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views: when cMemoryOwn is false, Parent is kept so that the owner outlives this
  /// wrapper.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if(!cMemoryOwn)
      swigParent = Parent;

  }

  /// <summary>
  /// A null argument becomes a zero handle, which native functions then receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceCompartment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Backstop for wrappers the caller never disposes; it simply runs Dispose.
  /// </summary>
  ~StepDimTol_Array1OfDatumReferenceCompartment() {
    Dispose();
  }

  /// <summary>
  /// lock(this) serialises Dispose between an explicit call and the finalizer, so the native delete
  /// runs at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is reset before deleting, so a second Dispose, or the finalizer after an
          // explicit Dispose, skips the delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceCompartment(swigCPtr);
        }
      // Views also lose their handle here, but no delete is issued for them because they never
      // owned the memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is suppressed, so the object is not queued for it.
      GC.SuppressFinalize(this);
    }
  }

          /// <summary>
          /// The typed and untyped enumerators both build a fresh iterator over this wrapper. Each
          /// call to GetEnumerator therefore starts a new pass over the array.
          /// </summary>
          public IEnumerator<StepDimTol_DatumReferenceCompartment> GetEnumerator() {
              return new StepDimTol_Array1OfDatumReferenceCompartment_Iterator(this);
          }

          IEnumerator IEnumerable.GetEnumerator() {
              return new StepDimTol_Array1OfDatumReferenceCompartment_Iterator(this);
          }

          /// <summary>
          /// Copies the elements into a new List each time the property is read. For an array of n
          /// elements that is n native reads, and the list is a snapshot that later changes to the
          /// array do not update.
          /// </summary>
          public List<StepDimTol_DatumReferenceCompartment> elementsAsList {
              get {
                  List<StepDimTol_DatumReferenceCompartment> list = new List<StepDimTol_DatumReferenceCompartment>();
                  foreach (var item in this)
                      list.Add(item);
                  return list;
              }
          }
  /// <summary>
  /// The result owns a native array built with no bounds. If the native constructor queued an
  /// exception, it is thrown after ownership is set, so the finalizer still cleans up.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are inclusive, as NCollection_Array1 defines them: theLower 0 and theUpper 3 give
  /// four slots, indexed 0 to 3.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator's native pointer is passed along with the bounds; a null theAlloc is sent as a
  /// null pointer.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepDimTol_DatumReferenceCompartment_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin and theUseBuffer are forwarded unchanged; how theBegin's storage is treated is
  /// decided on the native side.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment(StepDimTol_DatumReferenceCompartment theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepDimTol_Array1OfDatumReferenceCompartment(StepDimTol_DatumReferenceCompartment theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native array from the contents of theOther.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment(StepDimTol_Array1OfDatumReferenceCompartment theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceCompartment__SWIG_5(StepDimTol_Array1OfDatumReferenceCompartment.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes theValue into every slot between Lower and Upper.
  /// </summary>
  public void Init(StepDimTol_DatumReferenceCompartment theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper together give the range that indices passed to Value, ChangeValue and SetValue
  /// must fall within.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native Assign returns a pointer that the result wraps without owning; this wrapper becomes its
  /// parent, so the view never frees this array.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment Assign(StepDimTol_Array1OfDatumReferenceCompartment theOther) {
    StepDimTol_Array1OfDatumReferenceCompartment ret = new StepDimTol_Array1OfDatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Assign(swigCPtr, StepDimTol_Array1OfDatumReferenceCompartment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning view with this wrapper as parent, the same as the result of Assign.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceCompartment Move(StepDimTol_Array1OfDatumReferenceCompartment theOther) {
    StepDimTol_Array1OfDatumReferenceCompartment ret = new StepDimTol_Array1OfDatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfDatumReferenceCompartment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper gets ownership false, so it is marked as not owning the returned pointer.
  /// The same holds for ChangeLast, Value and ChangeValue.
  /// </summary>
  public StepDimTol_DatumReferenceCompartment ChangeFirst() {
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_ChangeFirst(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReferenceCompartment ChangeLast() {
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_ChangeLast(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side checks theIndex against the bounds; an error it raises comes back through the
  /// pending-exception check below.
  /// </summary>
  public StepDimTol_DatumReferenceCompartment Value(int theIndex) {
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Value(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReferenceCompartment ChangeValue(int theIndex) {
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_ChangeValue(swigCPtr, theIndex), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element's native pointer is passed with its slot index; a null theItem is sent as a null
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReferenceCompartment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the named bound is changed; the native call decides how the other bound and the stored
  /// elements are affected.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets new inclusive bounds; theToCopyData controls whether the native side carries existing
  /// elements into the resized storage.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the native array's report on whether it owns and frees its storage.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceCompartment_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
