/*
 * Wraps a native one-dimensional array of doubles with explicit lower and upper bounds. It exposes
 * the array's native operations and also IEnumerable<double>, so foreach and LINQ can read it.
 * Each GetEnumerator call builds a fresh TColStd_Array1OfReal_Iterator, and elementsAsList uses
 * that same path to copy values into a managed list. The constructors create native arrays this
 * wrapper owns and deletes in Dispose, while Assign and Move return non-owning wrappers tied to
 * this object. Every native call is followed by a check that rethrows any pending native
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using OCC.SWIG;

namespace OCC.TColStd {

/**
* Imported from wrapper code for NCollection_Array1 to expose to .Net as IEnumerable
*/
public class TColStd_Array1OfReal : global::System.Collections.Generic.IEnumerable<System.Double>, global::System.Collections.IEnumerable,global::System.IDisposable {
  /// <summary>
  /// Native array pointer; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array; all public constructors below pass true.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the wrapper that handed out this pointer reachable while this non-owning wrapper is
  /// used.
  /// </summary>
  protected object swigParent;

  public TColStd_Array1OfReal(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfReal(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only for non-owning wrappers, such as those returned by Assign and Move.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_Array1OfReal obj) {
    // A null wrapper becomes a zero handle, so passing null to the copy constructor, Assign or
    // Move sends a zero pointer to the native side rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfReal() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and a finalizer-run Dispose from interleaving.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the delete is issued at most once per
          // wrapper.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfReal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<System.Double> GetEnumerator() {
    // Each call builds a separate owned native iterator, so two loops over the same array keep
    // separate positions; foreach disposes the iterator when it finishes.
    return new TColStd_Array1OfReal_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    // The non-generic path returns the same iterator type, so both interfaces enumerate the same
    // way.
    return new TColStd_Array1OfReal_Iterator(this);
  }

  //! Convenience function to create a new List with the same elements as this
  public global::System.Collections.Generic.List<System.Double> elementsAsList {get {
    // Copies the values as they are at access time. Later SetValue calls do not change a list
    // already returned, and every access allocates a new list and a new iterator.
    var lst = new global::System.Collections.Generic.List<System.Double>();
    // foreach reaches MoveNext and Current through the IEnumerator interface, so the error-level
    // Obsolete marks on the iterator class do not block this loop.
    foreach( global::System.Double el in this)
      lst.Add(el);
    return lst;
  }}

  /// <summary>
  /// The new native array is owned by this wrapper and deleted on Dispose.
  /// </summary>
  public TColStd_Array1OfReal() : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are forwarded unchanged; for example (1, 3) requests three doubles indexed 1, 2 and 3.
  /// </summary>
  public TColStd_Array1OfReal(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through getCPtr, so a null theAlloc reaches the native side as a zero
  /// pointer.
  /// </summary>
  public TColStd_Array1OfReal(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_double_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_double_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfReal(double theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_3(theBegin, theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfReal(double theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_4(theBegin, theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the native result of copying theOther and deletes it on Dispose;
  /// theOther's own ownership flag is unchanged.
  /// </summary>
  public TColStd_Array1OfReal(TColStd_Array1OfReal theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_5(TColStd_Array1OfReal.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(double theValue) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Init(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfReal Assign(TColStd_Array1OfReal theOther) {
    // The returned wrapper does not own its pointer and keeps this array as its parent, so
    // disposing it deletes nothing natively.
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Assign(swigCPtr, TColStd_Array1OfReal.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfReal Move(TColStd_Array1OfReal theOther) {
    // Same ownership as Assign's result: non-owning, with this array as parent.
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Move__SWIG_0(swigCPtr, TColStd_Array1OfReal.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeFirst() {
    // Returned as a C# double by value, so changing the returned number does not write into the
    // array.
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_ChangeFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeLast() {
    // Also returned by value; writes to an element go through SetValue.
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_ChangeLast(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex uses the array's own numbering between Lower() and Upper(), not a zero-based index;
  /// with bounds 5..7, the first element is Value(5).
  /// </summary>
  public double Value(int theIndex) {
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeValue(int theIndex) {
    // Returned by value like Value, so changing the returned number leaves the array unchanged.
    double ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, double theItem) {
    // Writes one element at theIndex, which uses the same numbering as Value.
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
