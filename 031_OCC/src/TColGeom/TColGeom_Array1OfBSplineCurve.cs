/*
 * Wraps a native one-dimensional array of B-spline curves behind a disposable C# object, with
 * bounds, element access and resizing. Each member passes the stored native handle to a matching
 * OCCwrapCSharpPINVOKE function. It then rethrows any exception that the native side left pending.
 * Enumeration creates a TColGeom_Array1OfBSplineCurve_Iterator over the same native array, so
 * foreach and elementsAsList read elements through that iterator. Native memory is freed by
 * Dispose or the finalizer, and only when this wrapper owns it.
 */
using OCC.Geom;
using OCC.Standard;
using OCC.SWIG;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace OCC.TColGeom {
public class TColGeom_Array1OfBSplineCurve: global::System.Collections.Generic.IEnumerable< Geom_BSplineCurve >, System.IDisposable {
  /// <summary>
  /// Native pointer for this array, wrapped in a HandleRef so the wrapper stays reachable while a
  /// native call runs; Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; wrappers returned by Assign and Move are built
  /// with false, so they never free memory they share with another wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Managed object that must outlive a non-owning wrapper; it is set only through the
  /// three-argument constructor.
  /// </summary>
  protected object swigParent;
  public TColGeom_Array1OfBSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is kept only when cMemoryOwn is false, so the wrapper that owns the native memory
  /// stays reachable while this view is in use.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so native calls receive a null
  /// pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array1OfBSplineCurve obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that were never disposed, so an owned native array is still
  /// deleted once the object is collected.
  /// </summary>
  ~TColGeom_Array1OfBSplineCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle check make repeated or concurrent Dispose calls harmless: the
    // first call clears the handle and later calls skip the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later path can attempt a second delete of
          // the same native array.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfBSplineCurve(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The finalizer is suppressed even for non-owning wrappers, since they have nothing left to
      // release.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator< Geom_BSplineCurve > GetEnumerator() {
    return new TColGeom_Array1OfBSplineCurve_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TColGeom_Array1OfBSplineCurve_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on every read by walking the array with foreach. For example, bounds 1..3
  /// give a three-element list, or fewer if the iterator's More turns false earlier. Changes to the
  /// list do not reach the array.
  /// </summary>
  public global::System.Collections.Generic.List< Geom_BSplineCurve > elementsAsList{ get { 
    global::System.Collections.Generic.List< Geom_BSplineCurve > res = new global::System.Collections.Generic.List< Geom_BSplineCurve >();
    foreach (Geom_BSplineCurve e in this) { 
        res.Add(e); 
    } 
    return res; 
} }

  /// <summary>
  /// Every native call below is followed by this check. It turns an error recorded during the call
  /// into a C# exception before any result is used.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve() : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are passed unchanged to the native constructor; an array with bounds 1 and 3 is
  /// indexed 1, 2 and 3 by Value and SetValue.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfBSplineCurve(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BSplineCurve_t_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BSplineCurve_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed through Standard_Transient.getCPtr, so a null curve reaches native code as
  /// a zero pointer.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve(Geom_BSplineCurve theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_3(Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfBSplineCurve(Geom_BSplineCurve theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_4(Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theOther is passed in; the new wrapper owns whatever native array
  /// the constructor returns.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve(TColGeom_Array1OfBSplineCurve theOther) : this(OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfBSplineCurve__SWIG_5(TColGeom_Array1OfBSplineCurve.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom_BSplineCurve theValue) {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Init(swigCPtr, Standard_Transient.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its native pointer and holds this as its parent. Disposing
  /// it leaves the native array alive.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve Assign(TColGeom_Array1OfBSplineCurve theOther) {
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Assign(swigCPtr, TColGeom_Array1OfBSplineCurve.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as Assign, but the native move function is called; the result is again a non-owning
  /// wrapper with this as parent.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve Move(TColGeom_Array1OfBSplineCurve theOther) {
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Move__SWIG_0(swigCPtr, TColGeom_Array1OfBSplineCurve.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped in a new Geom_BSplineCurve created with its ownership flag set to
  /// true.
  /// </summary>
  public Geom_BSplineCurve ChangeFirst() {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_ChangeFirst(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_BSplineCurve ChangeLast() {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_ChangeLast(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed as-is and is read against the current Lower and Upper bounds, not from
  /// zero.
  /// </summary>
  public Geom_BSplineCurve Value(int theIndex) {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_BSplineCurve ChangeValue(int theIndex) {
    Geom_BSplineCurve ret = new Geom_BSplineCurve(OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is converted with Standard_Transient.getCPtr, so a null curve is sent as a zero
  /// pointer.
  /// </summary>
  public void SetValue(int theIndex, Geom_BSplineCurve theItem) {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new bounds and the copy flag go straight to native code. Any exception it reports is
  /// rethrown after the call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TColGeom_Array1OfBSplineCurve_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
