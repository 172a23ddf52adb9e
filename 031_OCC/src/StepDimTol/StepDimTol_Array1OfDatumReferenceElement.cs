/*
 * Wraps a native bounded array of datum reference elements held behind a handle, with lower and
 * upper index bounds fixed at creation or changed later. Every member forwards to a native call
 * and then rethrows any exception that native code recorded. Enumeration goes through a separate
 * iterator type: foreach creates one per loop and disposes it at the end, which releases its
 * native cursor. Arrays built by the constructors own their native storage, while arrays returned
 * by Assign and Move do not. Element accessors hand back wrappers that own what they receive.
 */
namespace OCC.StepDimTol {
using global::System;
using global::System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepDimTol_Array1OfDatumReferenceElement : global::System.IDisposable, System.Collections.Generic.IEnumerable<StepDimTol_DatumReferenceElement>, System.Collections.IEnumerable
 {
  /// <summary>
  /// Native array handle; it is replaced by a zero handle on disposal, so repeated Dispose calls
  /// are harmless.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for arrays built by this class's public constructors; false for the views returned by
  /// Assign and Move.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public StepDimTol_Array1OfDatumReferenceElement(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }
  public StepDimTol_Array1OfDatumReferenceElement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
  {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only when the native memory is not owned, so the owning managed array
    // stays reachable while this view exists.
    if(!cMemoryOwn) this.swigParent = Parent;
  }

  public static HandleRef getCPtr(StepDimTol_Array1OfDatumReferenceElement obj) {
    // A null wrapper is passed to native code as a zero handle, which is how the copy constructor
    // and Assign receive a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepDimTol_Array1OfDatumReferenceElement() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is then zeroed, so a
  /// second call, or the finalizer after an explicit call, deletes nothing. SuppressFinalize runs
  /// even when nothing was owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepDimTol_Array1OfDatumReferenceElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  #region Auto-generated iterator code.
  /// <summary>
  /// Each call starts a fresh native cursor, so separate loops over the same array do not share
  /// position.
  /// </summary>
  public IEnumerator<StepDimTol_DatumReferenceElement> GetEnumerator() {
    return new StepDimTol_Array1OfDatumReferenceElement_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StepDimTol_Array1OfDatumReferenceElement_Iterator(this);
  }

  /// <summary>
  /// Builds a new list on every read by enumerating the whole array, so each access costs one
  /// native call per element plus one element wrapper each.
  /// </summary>
  public List<StepDimTol_DatumReferenceElement> elementsAsList
  {
    get {
      List<StepDimTol_DatumReferenceElement> elementList = new List<StepDimTol_DatumReferenceElement>();
      foreach (var element in this)
      elementList.Add(element);
      return elementList;
    }
  }
  #endregion

  /// <summary>
  /// Creates an owned native array with no bounds given.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are inclusive, as in the native collection; for example, 1 and 3 give three slots
  /// indexed 1, 2 and 3.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the two-argument form, with storage taken from the given native allocator.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepDimTol_DatumReferenceElement_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepDimTol_DatumReferenceElement_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first element is passed by its base transient handle; the buffer flag is forwarded
  /// unchanged to decide how the native array treats the storage starting there.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement(StepDimTol_DatumReferenceElement theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the four-argument form, without the buffer flag.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement(StepDimTol_DatumReferenceElement theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from the other one's handle; this wrapper and the source are
  /// disposed independently.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement(StepDimTol_Array1OfDatumReferenceElement theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_Array1OfDatumReferenceElement__SWIG_5(StepDimTol_Array1OfDatumReferenceElement.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards one element handle to the native fill, which sets every slot to it.
  /// </summary>
  public void Init(StepDimTol_DatumReferenceElement theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both come straight from native code; for bounds 1 to 3 the native collection
  /// reports 3.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports true when the native array holds no slots.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the inclusive index range accepted by Value, ChangeValue and SetValue.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer native code returns, without ownership and with this array as
  /// parent. Disposing it frees nothing, and it keeps this array alive.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement Assign(StepDimTol_Array1OfDatumReferenceElement theOther) {
    StepDimTol_Array1OfDatumReferenceElement ret = new StepDimTol_Array1OfDatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Assign(swigCPtr, StepDimTol_Array1OfDatumReferenceElement.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned the same way as Assign, so the result never owns native memory.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement Move(StepDimTol_Array1OfDatumReferenceElement theOther) {
    StepDimTol_Array1OfDatumReferenceElement ret = new StepDimTol_Array1OfDatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Move__SWIG_0(swigCPtr, StepDimTol_Array1OfDatumReferenceElement.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned element wrapper owns what native code hands back, so disposing it releases that
  /// native reference.
  /// </summary>
  public StepDimTol_DatumReferenceElement ChangeFirst() {
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepDimTol_DatumReferenceElement ChangeLast() {
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index must lie between Lower() and Upper(); an out-of-range index is handled natively, and
  /// any recorded exception is rethrown here.
  /// </summary>
  public StepDimTol_DatumReferenceElement Value(int theIndex) {
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership like Value, but through the native mutable accessor.
  /// </summary>
  public StepDimTol_DatumReferenceElement ChangeValue(int theIndex) {
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item is passed by its base transient handle, and a null item becomes a zero handle.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReferenceElement theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves only the lower bound in native code, so the inclusive range and therefore Length change
  /// with it.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New inclusive bounds are set natively; the flag decides whether existing elements are carried
  /// over.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports, from native code, whether the array may delete its storage.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_Array1OfDatumReferenceElement_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
