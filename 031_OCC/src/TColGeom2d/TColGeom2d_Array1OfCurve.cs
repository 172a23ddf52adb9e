/*
 * Wraps a native one-dimensional array of 2D curves and exposes it to .NET as a disposable,
 * enumerable collection. Each wrapper holds a native pointer in swigCPtr and a flag saying whether
 * Dispose must delete it. Dispose, or the finalizer, releases owned memory once and then zeroes
 * the handle. Enumeration goes through TColGeom2d_Array1OfCurve_Iterator, which elementsAsList
 * also uses to copy the elements into a managed list. Every native call is followed by a
 * SWIGPendingException check that rethrows native errors as managed exceptions.
 */
namespace OCC.TColGeom2d {

using System;
using System.Runtime.InteropServices;
using OCC.Geom2d;
using OCC.Standard;
using OCC.SWIG;

public class TColGeom2d_Array1OfCurve : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<Geom2d_Curve>
 {
  /// <summary>
  /// True when this wrapper must delete the native array; Dispose clears it before deleting so the
  /// delete cannot run a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owning parent of a non-owning wrapper so the parent stays reachable, and is not
  /// finalized, while this wrapper still uses memory the parent owns.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// HandleRef keeps this object reachable for the duration of each P/Invoke call, so the finalizer
  /// cannot free the array while a native call through it is in progress.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public TColGeom2d_Array1OfCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper needs no parent to keep its
  /// memory alive.
  /// </summary>
  public TColGeom2d_Array1OfCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null obj yields a zero handle, so native entry points receive a null pointer instead of the
  /// call throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom2d_Array1OfCurve obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly; it reuses Dispose, which is
  /// guarded against doing its work twice.
  /// </summary>
  ~TColGeom2d_Array1OfCurve() {
    Dispose();
  }

  /// <summary>
  /// Locks on this so an explicit Dispose and the finalizer cannot both delete. After the first run
  /// the handle is zero, so later calls skip everything except SuppressFinalize. A non-owning
  /// wrapper only drops its handle and never deletes.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom2d_Array1OfCurve(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed; any later native call through it
        // passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this array, so separate foreach loops do not
  /// share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<Geom2d_Curve> GetEnumerator() {
    return new TColGeom2d_Array1OfCurve_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColGeom2d_Array1OfCurve_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh list on every read by enumerating the whole array. Each element becomes a new
  /// Geom2d_Curve wrapper, so repeated reads give different managed objects.
  /// </summary>
  public global::System.Collections.Generic.List<Geom2d_Curve> elementsAsList {
    get {
      global::System.Collections.Generic.List<Geom2d_Curve> listResult = new global::System.Collections.Generic.List<Geom2d_Curve>();
      foreach (Geom2d_Curve obj in this) {
        listResult.Add(obj);
      }
      return listResult;
    }
  }

  /// <summary>
  /// Default constructor; every constructor here creates a native array that this wrapper owns.
  /// </summary>
  public TColGeom2d_Array1OfCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are passed to the native array as its index bounds; Lower and Upper read
  /// them back from native state.
  /// </summary>
  public TColGeom2d_Array1OfCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the overload above, with a native allocator passed by pointer.
  /// </summary>
  public TColGeom2d_Array1OfCurve(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom2d_Curve_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom2d_Curve_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theBegin's native pointer, the bounds and theUseBuffer straight to the native
  /// constructor; this wrapper does not interpret theUseBuffer.
  /// </summary>
  public TColGeom2d_Array1OfCurve(Geom2d_Curve theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_3(Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom2d_Array1OfCurve(Geom2d_Curve theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_4(Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native array from theOther; theOther goes through getCPtr, so a null
  /// theOther becomes a null pointer.
  /// </summary>
  public TColGeom2d_Array1OfCurve(TColGeom2d_Array1OfCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom2d_Array1OfCurve__SWIG_5(TColGeom2d_Array1OfCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geom2d_Curve converts to Standard_Transient, so its native pointer is taken through
  /// Standard_Transient.getCPtr before it is passed to the native Init.
  /// </summary>
  public void Init(Geom2d_Curve theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Init(swigCPtr, Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper with this as its parent, so it never deletes native memory
  /// and keeps this object reachable while it is in use.
  /// </summary>
  public TColGeom2d_Array1OfCurve Assign(TColGeom2d_Array1OfCurve theOther) {
    TColGeom2d_Array1OfCurve ret = new TColGeom2d_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Assign(swigCPtr, TColGeom2d_Array1OfCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point; the returned wrapper follows the same ownership and parent
  /// rule as Assign.
  /// </summary>
  public TColGeom2d_Array1OfCurve Move(TColGeom2d_Array1OfCurve theOther) {
    TColGeom2d_Array1OfCurve ret = new TColGeom2d_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Move__SWIG_0(swigCPtr, TColGeom2d_Array1OfCurve.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Assign and Move, the element accessors wrap the returned pointer as owning, and each
  /// call creates a new Geom2d_Curve wrapper even for the same element.
  /// </summary>
  public Geom2d_Curve ChangeFirst() {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Curve ChangeLast() {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is forwarded without range checking here; compare it against Lower() and Upper()
  /// first, since native errors come back only through the pending-exception check.
  /// </summary>
  public Geom2d_Curve Value(int theIndex) {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Curve ChangeValue(int theIndex) {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends theItem's native pointer along with the index; theItem's managed wrapper keeps its own
  /// ownership flag unchanged.
  /// </summary>
  public void SetValue(int theIndex, Geom2d_Curve theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each bound update passes one new bound to native code; the wrapper caches no bounds, so Lower
  /// and Upper read the native state afterward.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded unchanged, and swigCPtr is not replaced, so this wrapper keeps
  /// referring to the same native array object after the call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native query only; this wrapper's own Dispose decides whether to delete from swigCMemOwn, not
  /// from this value.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom2d_Array1OfCurve_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
