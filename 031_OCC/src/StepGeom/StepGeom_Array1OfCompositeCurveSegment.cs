/*
 * Exposes a native bounded array of composite curve segment entities to .NET code. Every method
 * passes the held handle to a P/Invoke function, then rethrows any exception the native side left
 * pending. Enumeration creates a StepGeom_Array1OfCompositeCurveSegment_Iterator on this array,
 * and elementsAsList copies what that iterator yields into a List. Element getters return new
 * owning wrappers. Assign and Move return non-owning wrappers that keep this array as their
 * parent. Native memory is released once, through Dispose or the finalizer, when this wrapper owns
 * it.
 */
namespace OCC.StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_Array1OfCompositeCurveSegment : global::System.Collections.Generic.IEnumerable<StepGeom_CompositeCurveSegment>, global::System.Collections.IEnumerable, global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. It is cleared before the delete, so the array
  /// cannot be freed twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the source object only for non-owning wrappers, such as the ones Assign and Move return.
  /// This keeps that source reachable while the borrowed pointer is in use.
  /// </summary>
  protected object swigParent;

  public StepGeom_Array1OfCompositeCurveSegment(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public StepGeom_Array1OfCompositeCurveSegment(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives a zero handle for null, which lets a missing array be passed to native code as a null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(StepGeom_Array1OfCompositeCurveSegment obj) {
    if(obj != null)
    {
          return obj.swigCPtr;
    }
    else
    {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~StepGeom_Array1OfCompositeCurveSegment() {
    Dispose();
  }

  /// <summary>
  /// Locked so an explicit call and the finalizer cannot race on the delete. A non-owning wrapper
  /// drops its handle without deleting. SuppressFinalize then stops the finalizer from repeating
  /// the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfCompositeCurveSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both enumerator entry points build a fresh native iterator, so two foreach loops over the same
  /// array advance independently.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepGeom_CompositeCurveSegment> GetEnumerator() {
    return new StepGeom_Array1OfCompositeCurveSegment_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepGeom_Array1OfCompositeCurveSegment_Iterator(this);
  }

  /// <summary>
  /// Each read allocates a new list and walks the whole array through foreach. Reading it inside a
  /// loop repeats that full walk every time.
  /// </summary>
  public global::System.Collections.Generic.List<StepGeom_CompositeCurveSegment> elementsAsList {
    get {
        global::System.Collections.Generic.List<StepGeom_CompositeCurveSegment> res = new global::System.Collections.Generic.List<StepGeom_CompositeCurveSegment>();
        foreach ( StepGeom_CompositeCurveSegment val in this ) {
            res.Add(val);
        }
        return res;
    }
  }

  /// <summary>
  /// Owning wrapper around a native array built without any bounds given.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds are passed unchanged to native code, and this wrapper owns the resulting array.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed by its own handle together with the bounds. The result is owned here
  /// like the other constructors.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CompositeCurveSegment_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CompositeCurveSegment_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is handed over as its Standard_Transient handle pointer, along with the bounds and
  /// theUseBuffer. Any meaning of these beyond that belongs to the native constructor.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment(StepGeom_CompositeCurveSegment theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfCompositeCurveSegment(StepGeom_CompositeCurveSegment theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from theOther's handle. This wrapper owns it, and it is deleted
  /// independently of theOther.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment(StepGeom_Array1OfCompositeCurveSegment theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCompositeCurveSegment__SWIG_5(StepGeom_Array1OfCompositeCurveSegment.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue crosses to native code as its Standard_Transient handle pointer.
  /// </summary>
  public void Init(StepGeom_CompositeCurveSegment theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length are separate native calls, and this wrapper adds no logic to either.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper read the bounds from native code on every call. Values cached before
  /// UpdateLowerBound, UpdateUpperBound or Resize can therefore be stale.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped without ownership and with this array as parent. Disposing the
  /// result never deletes native memory, and the result keeps this wrapper reachable.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment Assign(StepGeom_Array1OfCompositeCurveSegment theOther) {
    StepGeom_Array1OfCompositeCurveSegment ret = new StepGeom_Array1OfCompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Assign(swigCPtr, StepGeom_Array1OfCompositeCurveSegment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped like Assign: the result borrows its pointer and holds this array as its parent.
  /// </summary>
  public StepGeom_Array1OfCompositeCurveSegment Move(StepGeom_Array1OfCompositeCurveSegment theOther) {
    StepGeom_Array1OfCompositeCurveSegment ret = new StepGeom_Array1OfCompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Move__SWIG_0(swigCPtr, StepGeom_Array1OfCompositeCurveSegment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst and ChangeLast wrap whatever the native call returns in a new wrapper flagged as
  /// its owner.
  /// </summary>
  public StepGeom_CompositeCurveSegment ChangeFirst() {
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CompositeCurveSegment ChangeLast() {
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed straight through. Any range check happens natively and reaches the caller
  /// through the pending-exception check.
  /// </summary>
  public StepGeom_CompositeCurveSegment Value(int theIndex) {
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CompositeCurveSegment ChangeValue(int theIndex) {
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem crosses as its Standard_Transient handle pointer, and theIndex is forwarded unchanged.
  /// </summary>
  public void SetValue(int theIndex, StepGeom_CompositeCurveSegment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new bounds and theToCopyData go to native code exactly as given. Lower and Upper should be
  /// read again afterwards.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCompositeCurveSegment_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
