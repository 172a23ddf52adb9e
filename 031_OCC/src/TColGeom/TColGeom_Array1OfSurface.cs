/*
 * Wraps a native array of surface handles in a managed object that holds a pointer to it and
 * forwards its operations through P/Invoke calls into OCCwrapCSharpPINVOKE. After each native call
 * the wrapper checks SWIGPendingException and rethrows any error the native side recorded, so
 * failures surface as managed exceptions in the calling method. Ownership of the native array is
 * tracked by swigCMemOwn. Wrappers made by the public constructors own the array and delete it on
 * Dispose or finalization, while results of Assign and Move borrow it and keep this instance
 * reachable through swigParent. Enumeration goes through a separate native iterator created over
 * the same pointer.
 */
namespace OCC.TColGeom {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class TColGeom_Array1OfSurface : global::System.Collections.Generic.IEnumerable<OCC.Geom.Geom_Surface>, global::System.IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so this object stays reachable while a native call
  /// is using it; Dispose resets it to zero, which marks the wrapper as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. Dispose clears it before the delete, so a
  /// second Dispose or the finalizer cannot delete the same memory again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper borrows memory. It holds the owning object so the garbage collector
  /// cannot finalize that owner, which would free the native array, while this wrapper still points
  /// into it.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn true only if this wrapper should delete that
  /// pointer when disposed.
  /// </summary>
  public TColGeom_Array1OfSurface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning wrapper ignores it because it frees
  /// its own memory.
  /// </summary>
  public TColGeom_Array1OfSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }

  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native functions receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array1OfSurface obj) {
    return
      (obj == null)
      ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
      : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~TColGeom_Array1OfSurface() {
    Dispose();
  }

  /// <summary>
  /// Can be called repeatedly: once the handle is zero, the body skips both the delete and the
  /// reset.
  /// </summary>
  public virtual void Dispose() {
    // Locks on the instance so two threads calling Dispose at the same time cannot both pass the
    // zero check and delete twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfSurface(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a borrowed wrapper
        // also stops referring to the native array.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this array's pointer, so separate enumerations do
  /// not share a position; foreach disposes the iterator when the loop ends.
  /// </summary>
  public IEnumerator<OCC.Geom.Geom_Surface> GetEnumerator() {
    return new TColGeom_Array1OfSurface_Iterator(this);
  }

  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColGeom_Array1OfSurface_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh List on every read by walking the whole array with the iterator, so each read
  /// costs a full pass. Later changes to the array are not reflected in a list already returned.
  /// Each element is a new Geom_Surface wrapper produced by the iterator's Value.
  /// </summary>
  public List<OCC.Geom.Geom_Surface> elementsAsList {
    get {
      List<OCC.Geom.Geom_Surface> lst = new List<OCC.Geom.Geom_Surface>();
      foreach (OCC.Geom.Geom_Surface element in this) {
        lst.Add(element);
      }
      return lst;
    }
  }

  /// <summary>
  /// Each constructor below builds the native array first, wraps it as owned, and only then checks
  /// for a pending native exception.
  /// </summary>
  public TColGeom_Array1OfSurface() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfSurface(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfSurface(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Surface_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Surface_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as a Standard_Transient pointer, and theUseBuffer is forwarded unchanged to
  /// the native constructor.
  /// </summary>
  public TColGeom_Array1OfSurface(OCC.Geom.Geom_Surface theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfSurface(OCC.Geom.Geom_Surface theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theOther reaches the native copy constructor as a zero pointer through getCPtr.
  /// </summary>
  public TColGeom_Array1OfSurface(TColGeom_Array1OfSurface theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_5(TColGeom_Array1OfSurface.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theValue reaches the native side as a zero pointer.
  /// </summary>
  public void Init(OCC.Geom.Geom_Surface theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the pointer the native call returns, and it keeps this
  /// instance as its parent. Disposing it therefore deletes nothing, and this array stays alive
  /// while the result is in use.
  /// </summary>
  public TColGeom_Array1OfSurface Assign(TColGeom_Array1OfSurface theOther) {
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Assign(swigCPtr, TColGeom_Array1OfSurface.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership is handled as in Assign: the result borrows memory and holds this instance as its
  /// parent.
  /// </summary>
  public TColGeom_Array1OfSurface Move(TColGeom_Array1OfSurface theOther) {
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Move__SWIG_0(swigCPtr, TColGeom_Array1OfSurface.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new Geom_Surface created with ownership set, so two
  /// calls give two distinct managed objects.
  /// </summary>
  public OCC.Geom.Geom_Surface ChangeFirst() {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Surface ChangeLast() {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed code makes no index check. theIndex goes straight to the native function, and any
  /// error that function records is rethrown below.
  /// </summary>
  public OCC.Geom.Geom_Surface Value(int theIndex) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Value, this returns a new owning Geom_Surface wrapper on each call and passes theIndex on
  /// unchecked.
  /// </summary>
  public OCC.Geom.Geom_Surface ChangeValue(int theIndex) {
    OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither theIndex nor theItem is checked here; a null theItem is sent as a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, OCC.Geom.Geom_Surface theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Managed code checks no argument: theLower, theUpper and theToCopyData go straight to the
  /// native resize, and any recorded error is rethrown below.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
