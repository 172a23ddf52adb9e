/*
 * Wraps a native one-dimensional array of curve adaptors with caller-chosen index bounds, and
 * makes it usable from C# collection code. The wrapper holds only a handle to the native array, an
 * ownership flag and an optional parent reference, and Dispose or the finalizer releases the
 * native array when this wrapper owns it. Enumeration goes through
 * GeomPlate_Array1OfHCurve_Iterator, which GetEnumerator creates fresh for each loop, and
 * elementsAsList drains such an iterator into a new List. Element access, bounds, resizing and
 * assignment are each a single native call followed by the pending-exception check that rethrows
 * native errors.
 */
namespace OCC.GeomPlate {

using global::System;
using global::System.Runtime.InteropServices;


public class GeomPlate_Array1OfHCurve : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<OCC.Adaptor3d.Adaptor3d_Curve> {
  /// <summary>
  /// The native address is held in a HandleRef so that this object stays reachable for the duration
  /// of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. It is cleared before the delete, so a
  /// second Dispose cannot free the array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps the object that owns the native
  /// memory from being collected, and that memory from being freed, while this view is still
  /// referenced.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts a pointer with no parent, and every public constructor comes through here with
  /// ownership true.
  /// </summary>
  public GeomPlate_Array1OfHCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is ignored when cMemoryOwn is true, since an owning wrapper keeps its own memory alive.
  /// </summary>
  public GeomPlate_Array1OfHCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native calls then receive for that argument.
  /// </summary>
  public static HandleRef getCPtr(GeomPlate_Array1OfHCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GeomPlate_Array1OfHCurve() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls. After the first call the handle is zero, so
  /// later calls go straight to SuppressFinalize. A non-owning wrapper only forgets its handle and
  /// never deletes the native array.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GeomPlate_Array1OfHCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call returns a new native iterator over this array, so two loops over the same array do
  /// not share a position.
  /// </summary>
  public System.Collections.Generic.IEnumerator<OCC.Adaptor3d.Adaptor3d_Curve> GetEnumerator() {
    return new GeomPlate_Array1OfHCurve_Iterator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new GeomPlate_Array1OfHCurve_Iterator(this);
  }

  /// <summary>
  /// Recomputed on every read: it walks a fresh iterator and copies each element wrapper into a new
  /// list. It therefore costs native calls per element, and later changes to the array do not
  /// appear in a list already taken.
  /// </summary>
  public System.Collections.Generic.List<OCC.Adaptor3d.Adaptor3d_Curve> elementsAsList {
    get {
      System.Collections.Generic.List<OCC.Adaptor3d.Adaptor3d_Curve> elementsAsList = new System.Collections.Generic.List<OCC.Adaptor3d.Adaptor3d_Curve>();

      foreach (OCC.Adaptor3d.Adaptor3d_Curve element in this) {
        elementsAsList.Add(element);
      }
      return elementsAsList;
    }
  }

  /// <summary>
  /// Creates a default native array, whose bounds and contents are whatever the native default
  /// gives.
  /// </summary>
  public GeomPlate_Array1OfHCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates the native array for the index range theLower to theUpper. For 1 and 5, the valid
  /// indices for Value and SetValue run from 1 through 5.
  /// </summary>
  public GeomPlate_Array1OfHCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor, but with a caller-supplied native allocator passed by its own
  /// pointer.
  /// </summary>
  public GeomPlate_Array1OfHCurve(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Adaptor3d_Curve_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array from storage starting at theBegin, and theUseBuffer is passed unchanged to
  /// the native constructor.
  /// </summary>
  public GeomPlate_Array1OfHCurve(OCC.Adaptor3d.Adaptor3d_Curve theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_Array1OfHCurve(OCC.Adaptor3d.Adaptor3d_Curve theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction: the new wrapper owns whatever native array the copy constructor returns for
  /// theOther.
  /// </summary>
  public GeomPlate_Array1OfHCurve(GeomPlate_Array1OfHCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_Array1OfHCurve__SWIG_5(GeomPlate_Array1OfHCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue goes through Standard_Transient.getCPtr, so a null value reaches the native side as a
  /// zero pointer.
  /// </summary>
  public void Init(OCC.Adaptor3d.Adaptor3d_Curve theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length each make their own native call for the element count and return whatever the
  /// native array reports.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the current index bounds, which UpdateLowerBound, UpdateUpperBound and
  /// Resize can change between calls.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and keeps this array as its parent. Disposing it
  /// therefore deletes nothing, and this array stays reachable while the result is held.
  /// </summary>
  public GeomPlate_Array1OfHCurve Assign(GeomPlate_Array1OfHCurve theOther) {
    GeomPlate_Array1OfHCurve ret = new GeomPlate_Array1OfHCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Assign(swigCPtr, GeomPlate_Array1OfHCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same non-owning, parent-linked result as Assign. theOther is passed by pointer, and
  /// what remains in it afterwards is decided natively.
  /// </summary>
  public GeomPlate_Array1OfHCurve Move(GeomPlate_Array1OfHCurve theOther) {
    GeomPlate_Array1OfHCurve ret = new GeomPlate_Array1OfHCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Move__SWIG_0(swigCPtr, GeomPlate_Array1OfHCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each access builds a new owning Adaptor3d_Curve wrapper around the returned pointer, so
  /// repeated calls give distinct managed objects even for the same element.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve ChangeFirst() {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  public OCC.Adaptor3d.Adaptor3d_Curve ChangeLast() {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// theIndex is not range-checked here, so an out-of-range index is reported, if at all, only
  /// through the pending-exception check.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve Value(int theIndex) {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  public OCC.Adaptor3d.Adaptor3d_Curve ChangeValue(int theIndex) {
    OCC.Adaptor3d.Adaptor3d_Curve cPtrRet = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return cPtrRet;
  }

  /// <summary>
  /// A null theItem is marshalled as a zero pointer into slot theIndex.
  /// </summary>
  public void SetValue(int theIndex, OCC.Adaptor3d.Adaptor3d_Curve theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the new bound is passed, and how the rest of the array follows is decided natively.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is passed through unchanged; when it is false, no managed code preserves the old
  /// elements.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports from the native side whether the array can be deleted. Dispose does not consult this
  /// and relies only on swigCMemOwn.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_Array1OfHCurve_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
