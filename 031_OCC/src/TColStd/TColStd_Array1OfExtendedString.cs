/*
 * Wraps a native one-dimensional array of extended strings whose index range is Lower() to
 * Upper(), and makes it enumerable through TColStd_Array1OfExtendedString_Iterator. Every member
 * forwards to a native function through the P/Invoke layer and then rethrows any error the native
 * side stored. The swigCMemOwn flag decides whether Dispose frees the native array. Element
 * accessors return two kinds of wrapper. Value returns one that owns its native object.
 * ChangeFirst, ChangeLast and ChangeValue return non-owning wrappers that keep this array as their
 * parent and are wrapped in CRef.
 */
namespace OCC.TColStd {
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC.TCollection;

public class TColStd_Array1OfExtendedString : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<TCollection_ExtendedString>
 {
  /// <summary>
  /// Native array pointer; HandleRef keeps this wrapper alive during native calls that use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True for arrays created through the public constructors, so Dispose deletes them. It is false
  /// for wrappers returned by Assign and Move, which must not free the native array.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers. It holds a reference to the wrapper that owns the native
  /// memory, so that wrapper is not collected first.
  /// </summary>
  protected object swigParent;
  public TColStd_Array1OfExtendedString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  public static HandleRef getCPtr(TColStd_Array1OfExtendedString obj) {
    // A null argument becomes a zero handle, so native functions receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfExtendedString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before deleting, so a repeated Dispose or a later finalizer run
          // skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfExtendedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, even when the handle is already zero, so the finalizer never runs
      // after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  // Supporting IEnumerable interface for C# and CLI
  /// Enumerator
  public global::System.Collections.Generic.IEnumerator<TCollection_ExtendedString> GetEnumerator() {
    // Each call creates a fresh iterator that owns its native counterpart; the caller or foreach
    // must dispose it.
    return new TColStd_Array1OfExtendedString_Iterator(this);
  }

  /// Enumerator used interanlly in .NET
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TColStd_Array1OfExtendedString_Iterator(this);
  }

  /// Get whole content of the list
  public global::System.Collections.Generic.List<TCollection_ExtendedString> elementsAsList {
    get {
      // Copies the elements into a new managed list by enumerating this array. An empty array
      // yields an empty list.
      global::System.Collections.Generic.List<TCollection_ExtendedString> listOfElements = new global::System.Collections.Generic.List<TCollection_ExtendedString>();
      // Each element comes from the iterator's Value, so the list holds wrappers that own their
      // native objects.
      foreach (TCollection_ExtendedString element in this) {
        listOfElements.Add(element);
      }
      return listOfElements;
    }
  }

  /// <summary>
  /// Creates an empty native array with no bounds argument, owned by this wrapper.
  /// </summary>
  public TColStd_Array1OfExtendedString() : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned array indexed from theLower to theUpper inclusive. For example, 1 and 3 give
  /// three slots.
  /// </summary>
  public TColStd_Array1OfExtendedString(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the bounds constructor, but the native array takes the given allocator.
  /// </summary>
  public TColStd_Array1OfExtendedString(SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_2(SWIGTYPE_p_NCollection_AllocatorT_TCollection_ExtendedString_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array over a range that starts at theBegin, indexed from theLower to theUpper. The
  /// theUseBuffer flag is passed to the native side unchanged.
  /// </summary>
  public TColStd_Array1OfExtendedString(TCollection_ExtendedString theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_3(TCollection_ExtendedString.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfExtendedString(TCollection_ExtendedString theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_4(TCollection_ExtendedString.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a new array from theOther, and this wrapper owns it.
  /// </summary>
  public TColStd_Array1OfExtendedString(TColStd_Array1OfExtendedString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_5(TColStd_Array1OfExtendedString.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TCollection_ExtendedString theValue) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Init(swigCPtr, TCollection_ExtendedString.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfExtendedString Assign(TColStd_Array1OfExtendedString theOther) {
    // The returned wrapper does not own the pointer and keeps this array as its parent, so
    // disposing it never frees the native array.
    TColStd_Array1OfExtendedString ret = new TColStd_Array1OfExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Assign(swigCPtr, TColStd_Array1OfExtendedString.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfExtendedString Move(TColStd_Array1OfExtendedString theOther) {
    // As with Assign, the result is a borrowed wrapper parented to this array, so only the
    // original owner frees the native memory.
    TColStd_Array1OfExtendedString ret = new TColStd_Array1OfExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Move__SWIG_0(swigCPtr, TColStd_Array1OfExtendedString.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_ExtendedString.CRef ChangeFirst() {
    // Wraps the native first element without taking ownership, with this array as parent, so the
    // element stays valid only while the array does.
    TCollection_ExtendedString tempRef = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection_ExtendedString.CRef(tempRef);
  }

  public TCollection_ExtendedString.CRef ChangeLast() {
    TCollection_ExtendedString tempRef = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection_ExtendedString.CRef(tempRef);
  }

  public TCollection_ExtendedString Value(int theIndex) {
    // Unlike ChangeValue, the element wrapper is created with ownership set to true, so disposing
    // it deletes that native object.
    TCollection_ExtendedString tempRef = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tempRef;
  }

  public TCollection_ExtendedString.CRef ChangeValue(int theIndex) {
    // Returns a borrowed reference to the slot at theIndex, parented to this array. The index is
    // checked only on the native side, against Lower() to Upper().
    TCollection_ExtendedString tempRef = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection_ExtendedString.CRef(tempRef);
  }

  public void SetValue(int theIndex, TCollection_ExtendedString theItem) {
    // Passes the item's native pointer; a null item becomes a zero pointer through getCPtr.
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_SetValue(swigCPtr, theIndex, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds to theLower..theUpper. theToCopyData tells the native side whether to keep
  /// the existing contents.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace OCC.TColStd
