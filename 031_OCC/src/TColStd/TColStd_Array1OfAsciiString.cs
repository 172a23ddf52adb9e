/*
 * Wraps a native one-dimensional array of ASCII strings, addressed by an integer lower and upper
 * bound, behind a managed object. Each method forwards its handle to a matching entry point in
 * OCC.SWIG.OCCwrapCSharpPINVOKE. After every call it rethrows any exception the native side
 * recorded. Enumeration and elementsAsList go through TColStd_Array1OfAsciiString_Iterator.
 * Element accessors return either owning wrappers (Value) or non-owning views tied to this array
 * (ChangeFirst, ChangeLast, ChangeValue, Assign, Move).
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_Array1OfAsciiString : global::System.Collections.Generic.IEnumerable< OCC.TCollection.TCollection_AsciiString >, global::System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; it is reset to zero by Dispose, so any later call
  /// passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding this reference keeps the owning managed object
  /// reachable, so its finalizer cannot free the native memory while this view is still alive.
  /// </summary>
  protected object swigParent;

  public TColStd_Array1OfAsciiString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned elsewhere: with cMemoryOwn false, Parent is stored; with
  /// true, it is ignored.
  /// </summary>
  public TColStd_Array1OfAsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
  /// pointer instead of throwing NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(TColStd_Array1OfAsciiString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers that were never disposed explicitly; the native delete then runs on
  /// the finalizer thread.
  /// </summary>
  ~TColStd_Array1OfAsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
  // Locking on the instance makes a second caller, such as the finalizer after an explicit
  // Dispose, see the already-zeroed handle and do nothing.
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfAsciiString(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Called even when the handle was already zero, so a disposed wrapper never enters the
    // finalization queue again.
    global::System.GC.SuppressFinalize(this);
  }
  }
  /// <summary>
  /// Each call creates a fresh native iterator over this array, so separate foreach loops do not
  /// share a position.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_AsciiString> GetEnumerator() {
    return new TColStd_Array1OfAsciiString_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColStd_Array1OfAsciiString_Iterator(this);
  }

  /// <summary>
  /// Builds a new list on every access by enumerating the array once. Each entry is the owning
  /// wrapper returned by the iterator's Value, so it is not tied to the enumerator.
  /// </summary>
  public global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString> elementsAsList {
    get {
      global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString> elements = new global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString>();
      foreach (OCC.TCollection.TCollection_AsciiString i in this) {
        elements.Add(i);
      }
      return elements;
    }
  }

  /// <summary>
  /// Every public constructor passes true for ownership, so Dispose or the finalizer deletes the
  /// native array these create.
  /// </summary>
  public TColStd_Array1OfAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_0(), true) {
    // The native layer stores an exception instead of throwing across the boundary; this check
    // rethrows it in managed code before the object is used.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfAsciiString(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator's native pointer is passed together with the bounds; a null theAlloc reaches
  /// native code as a null pointer via getCPtr.
  /// </summary>
  public TColStd_Array1OfAsciiString(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_TCollection_AsciiString_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by its native address along with the bounds and theUseBuffer, exactly as
  /// given.
  /// </summary>
  public TColStd_Array1OfAsciiString(OCC.TCollection.TCollection_AsciiString theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_3(OCC.TCollection.TCollection_AsciiString.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfAsciiString(OCC.TCollection.TCollection_AsciiString theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_4(OCC.TCollection.TCollection_AsciiString.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a second, separately owned native array from theOther; disposing either wrapper does
  /// not delete the other's native array.
  /// </summary>
  public TColStd_Array1OfAsciiString(TColStd_Array1OfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_5(TColStd_Array1OfAsciiString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theValue is handed over by native address only; the managed wrapper stays owned by the caller.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_AsciiString theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Init(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps whatever native address the call returns, without ownership and with this
  /// array as parent. Disposing the result never frees memory, and the result keeps this wrapper
  /// alive.
  /// </summary>
  public TColStd_Array1OfAsciiString Assign(TColStd_Array1OfAsciiString theOther) {
    TColStd_Array1OfAsciiString ret = new TColStd_Array1OfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Assign(swigCPtr, TColStd_Array1OfAsciiString.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning, parent-linked result as Assign.
  /// </summary>
  public TColStd_Array1OfAsciiString Move(TColStd_Array1OfAsciiString theOther) {
    TColStd_Array1OfAsciiString ret = new TColStd_Array1OfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Move__SWIG_0(swigCPtr, TColStd_Array1OfAsciiString.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// tempRef does not own its native string and keeps this array as parent; it is then wrapped in a
  /// CRef before being returned.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeFirst() {
    OCC.TCollection.TCollection_AsciiString tempRef = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(tempRef);
  }

  public OCC.TCollection.TCollection_AsciiString.CRef ChangeLast() {
    OCC.TCollection.TCollection_AsciiString tempRef = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(tempRef);
  }

  /// <summary>
  /// Unlike ChangeValue, the returned wrapper is marked as owning, so disposing it frees the native
  /// string it points to.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Value(int theIndex) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view at theIndex, parented to this array, so it must not outlive the
  /// native array's storage.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue(int theIndex) {
    OCC.TCollection.TCollection_AsciiString tempRef = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(tempRef);
  }

  /// <summary>
  /// theItem is passed by native address; the caller's wrapper keeps its own ownership.
  /// </summary>
  public void SetValue(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the new bound is forwarded; the native side decides the effect on the other bound and on
  /// the data.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both new bounds and the copy flag are forwarded unchanged in a single call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result comes straight from the native array; the wrapper's own swigCMemOwn flag is a separate
  /// matter.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
