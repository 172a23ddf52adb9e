/*
 * Wraps a native one-dimensional array of AppParCurves_MultiPoint in a managed class. Each member
 * forwards to a function on OCC.SWIG.OCCwrapCSharpPINVOKE using the native pointer in swigCPtr,
 * then rethrows any exception the native side left pending. Whether Dispose frees the native array
 * depends on swigCMemOwn: the public constructors set it to true, while the wrappers returned by
 * Assign, Move and the element accessors get false and hold this object as their parent.
 * Enumeration creates an AppParCurves_Array1OfMultiPoint_Iterator over the same native array, and
 * elementsAsList drains one of those into a List.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.AppParCurves {

public class AppParCurves_Array1OfMultiPoint : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<AppParCurves_MultiPoint>
, global::System.Collections.IEnumerable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, which keeps the wrapper reachable until
  /// each P/Invoke call that uses it returns. Dispose turns it into a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native array. Dispose clears it before deleting,
  /// so a second Dispose or the finalizer cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning wrapper when this one is a borrowed view. This keeps the owner reachable, so
  /// its finalizer cannot delete native memory the view still points at.
  /// </summary>
  protected object swigParent;

  public AppParCurves_Array1OfMultiPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for non-owning wrappers. With cMemoryOwn true it is dropped, because this
  /// wrapper releases the memory itself.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a null pointer instead
  /// of the call throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(AppParCurves_Array1OfMultiPoint obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~AppParCurves_Array1OfMultiPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a user Dispose and the finalizer from overlapping. After the first pass the
  /// handle is zero, so later calls only repeat SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_Array1OfMultiPoint(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh iterator that owns its own native iterator object, created from this
  /// array's handle. foreach disposes it when the loop ends.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<AppParCurves_MultiPoint> GetEnumerator() {
    return new AppParCurves_Array1OfMultiPoint_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new AppParCurves_Array1OfMultiPoint_Iterator(this);
  }


  /// <summary>
  /// Collects wrappers, not copies of elements. Each item comes from the iterator's Value, does not
  /// own its native memory, and has the iterator as parent rather than this array. An empty array
  /// gives an empty list.
  /// </summary>
  public global::System.Collections.Generic.List<AppParCurves_MultiPoint> elementsAsList {
    get {
        global::System.Collections.Generic.List<AppParCurves_MultiPoint> elements = new global::System.Collections.Generic.List<AppParCurves_MultiPoint>();
        foreach (AppParCurves_MultiPoint e in this) {
            elements.Add(e);
        }
        return elements;
    }
  }

  /// <summary>
  /// Each public constructor allocates a native array and claims ownership with true. It then
  /// rethrows any pending native exception, so a failed construction surfaces as an exception from
  /// new.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper go to the native side unchanged. No range check happens on the managed
  /// side.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAlloc is passed by its handle, so a null allocator arrives as a zero pointer.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_AppParCurves_MultiPoint_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_AppParCurves_MultiPoint_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as the native address of that one MultiPoint, together with the bounds and
  /// theUseBuffer. This wrapper still owns, and on Dispose deletes, whatever array comes back.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint(AppParCurves_MultiPoint theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_3(AppParCurves_MultiPoint.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppParCurves_Array1OfMultiPoint(AppParCurves_MultiPoint theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_4(AppParCurves_MultiPoint.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native array from theOther's handle, so the two wrappers own independent
  /// native objects.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint(AppParCurves_Array1OfMultiPoint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AppParCurves_Array1OfMultiPoint__SWIG_5(AppParCurves_Array1OfMultiPoint.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue's handle is passed as-is, so a null theValue reaches the native side as a zero
  /// pointer.
  /// </summary>
  public void Init(AppParCurves_MultiPoint theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Init(swigCPtr, AppParCurves_MultiPoint.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in every query below, ret is returned only after the pending-exception check. A failed
  /// native call therefore never hands back its value.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assign and Move wrap the returned pointer as non-owning, with this as parent. Disposing the
  /// result never deletes native memory, and the result keeps this array reachable.
  /// </summary>
  public AppParCurves_Array1OfMultiPoint Assign(AppParCurves_Array1OfMultiPoint theOther) {
    AppParCurves_Array1OfMultiPoint ret = new AppParCurves_Array1OfMultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Assign(swigCPtr, AppParCurves_Array1OfMultiPoint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AppParCurves_Array1OfMultiPoint Move(AppParCurves_Array1OfMultiPoint theOther) {
    AppParCurves_Array1OfMultiPoint ret = new AppParCurves_Array1OfMultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Move__SWIG_0(swigCPtr, AppParCurves_Array1OfMultiPoint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element accessors return a MultiPoint that does not own its native memory and points back
  /// to this array. Disposing this array still deletes the native array, whether or not such
  /// wrappers exist.
  /// </summary>
  public AppParCurves_MultiPoint ChangeFirst() {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AppParCurves_MultiPoint ChangeLast() {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex goes to the native side unchanged, and any index checking happens there. A native
  /// failure comes back through the pending-exception check.
  /// </summary>
  public AppParCurves_MultiPoint Value(int theIndex) {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AppParCurves_MultiPoint ChangeValue(int theIndex) {
    AppParCurves_MultiPoint ret = new AppParCurves_MultiPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only theItem's handle crosses over, so the caller's wrapper keeps its own ownership state.
  /// </summary>
  public void SetValue(int theIndex, AppParCurves_MultiPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_SetValue(swigCPtr, theIndex, AppParCurves_MultiPoint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new bounds and theToCopyData go to the native side unchanged. The wrapper keeps the same
  /// handle afterwards.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AppParCurves_Array1OfMultiPoint_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
