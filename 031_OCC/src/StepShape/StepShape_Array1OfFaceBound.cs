/*
 * Wraps a native one-dimensional array of face-bound handles in a managed object that keeps the
 * native pointer in swigCPtr and, while swigCMemOwn is set, frees it on Dispose or finalization.
 * Each operation passes swigCPtr to a matching OCCwrapCSharpPINVOKE entry and then rethrows any
 * exception the native side left pending, so a native error shows up as a managed exception right
 * after the call. Enumeration creates a StepShape_Array1OfFaceBound_Iterator over the native
 * array, and elementsAsList gathers that walk into a List. Wrappers returned by Assign and Move do
 * not own their pointer and keep this object as their parent.
 */
#pragma warning disable 1591

namespace OCC.StepShape {

#pragma warning restore 1591

using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class StepShape_Array1OfFaceBound : global::System.Collections.Generic.IEnumerable<StepShape_FaceBound>, global::System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of any P/Invoke call that uses the
  /// pointer; Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native array; Dispose clears it before
  /// the delete so that a second Dispose or the finalizer cannot delete the array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowing wrappers; holding the owner here keeps it, and so the native memory
  /// behind the borrowed pointer, alive for as long as this object lives.
  /// </summary>
  protected object swigParent;

  public StepShape_Array1OfFaceBound(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the wrapper does not own the pointer; an owning wrapper frees its
  /// own memory and needs no parent.
  /// </summary>
  public StepShape_Array1OfFaceBound(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      this.swigParent = Parent;
    }
  }

  /// <summary>
  /// A null argument yields a zero HandleRef, so native entries receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Array1OfFaceBound obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly; Dispose calls SuppressFinalize, so after
  /// an explicit Dispose this does not run.
  /// </summary>
  ~StepShape_Array1OfFaceBound() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes a user Dispose against the finalizer thread. Once the handle is zero,
    // later calls only suppress finalization again, and a non-owning wrapper clears its handle
    // without deleting anything.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfFaceBound(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Every call starts a new native iterator, so separate foreach loops do not share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepShape_FaceBound> GetEnumerator() {
    return new StepShape_Array1OfFaceBound_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepShape_Array1OfFaceBound_Iterator(this);
  }

  /// <summary>
  /// Rebuilds the List on every access by running a full enumeration, so adding or removing list
  /// entries leaves the native array unchanged.
  /// </summary>
  public System.Collections.Generic.List<StepShape_FaceBound> elementsAsList {
    get {
      System.Collections.Generic.List<StepShape_FaceBound> r = new System.Collections.Generic.List<StepShape_FaceBound>();
      foreach (StepShape_FaceBound i in this)
        r.Add(i);
      return r;
    }
  }

  /// <summary>
  /// The chained this(...) wraps the new native pointer with ownership before the pending-exception
  /// check runs.
  /// </summary>
  public StepShape_Array1OfFaceBound() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds go straight to the native constructor; invalid bounds are reported there and
  /// surface here as the rethrown pending exception.
  /// </summary>
  public StepShape_Array1OfFaceBound(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as above, plus a native allocator; a null theAlloc reaches native code as a zero
  /// pointer through its getCPtr.
  /// </summary>
  public StepShape_Array1OfFaceBound(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_FaceBound_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepShape_FaceBound_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as a Standard_Transient pointer, and theUseBuffer is forwarded unchanged.
  /// </summary>
  public StepShape_Array1OfFaceBound(StepShape_FaceBound theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Array1OfFaceBound(StepShape_FaceBound theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps its native pointer with ownership true, so disposing it deletes that pointer
  /// and not theOther's.
  /// </summary>
  public StepShape_Array1OfFaceBound(StepShape_Array1OfFaceBound theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Array1OfFaceBound__SWIG_5(StepShape_Array1OfFaceBound.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a single value handle for the native side to store in the array; a null theValue is
  /// sent as a zero pointer.
  /// </summary>
  public void Init(StepShape_FaceBound theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value, ChangeValue and SetValue take indices in the range reported by Lower and Upper, not
  /// indices counted from zero.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false and this as its parent, so disposing it
  /// never deletes the native array and it keeps this wrapper alive.
  /// </summary>
  public StepShape_Array1OfFaceBound Assign(StepShape_Array1OfFaceBound theOther) {
    StepShape_Array1OfFaceBound ret = new StepShape_Array1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Assign(swigCPtr, StepShape_Array1OfFaceBound.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped the same way as in Assign: no ownership, with this as parent.
  /// </summary>
  public StepShape_Array1OfFaceBound Move(StepShape_Array1OfFaceBound theOther) {
    StepShape_Array1OfFaceBound ret = new StepShape_Array1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Move__SWIG_0(swigCPtr, StepShape_Array1OfFaceBound.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new managed wrapper with ownership true around the returned pointer, so
  /// two calls give two distinct objects.
  /// </summary>
  public StepShape_FaceBound ChangeFirst() {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_FaceBound ChangeLast() {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is checked on the native side; an out-of-range index comes back as the rethrown
  /// pending exception.
  /// </summary>
  public StepShape_FaceBound Value(int theIndex) {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_FaceBound ChangeValue(int theIndex) {
    StepShape_FaceBound ret = new StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theItem is sent to the native side as a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, StepShape_FaceBound theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded unchanged; the managed wrapper keeps the same swigCPtr after the
  /// native array is resized.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_Array1OfFaceBound_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591

}
