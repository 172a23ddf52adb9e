namespace OCC.TShort {
using System;
using System.Runtime.InteropServices;

using OCC.SWIG;

/// <summary>Collection of shortreal in sequence.<para>                         Values are accessed via their index in the    array.</para></summary>
public class TShort_Array1OfShortReal : System.Collections.Generic.IEnumerable<float>, System.Collections.IEnumerable, global::System.IDisposable {
  /// <summary>
  /// Raw pointer to the native array, wrapped in a HandleRef so this wrapper stays reachable while
  /// a native call that receives it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected bool swigCMemOwn;
  /// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  protected object swigParent;

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TShort_Array1OfShortReal(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // Only an owning wrapper deletes the native array in Dispose; a non-owning one just forgets
    // its pointer.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TShort_Array1OfShortReal(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A non-owning view keeps a reference to its parent so the parent cannot be collected, and its
    // native memory freed, while this view is still in use.
    if (!cMemoryOwn) { swigParent = Parent; }
  }

/// <summary>for internal use</summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TShort_Array1OfShortReal obj) {
    // A null wrapper becomes a zero pointer, so null arguments reach the native side as null
    // rather than raising a managed NullReferenceException here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>Destroy the object and free memory.</summary>
  ~TShort_Array1OfShortReal() {
    // The finalizer runs the same Dispose path, so a wrapper that was never disposed still frees
    // its native array when collected.
    Dispose();
  }

  /// <summary>Explicitly release unmanaged resources.</summary>
  public virtual void Dispose() {
    // The lock keeps Dispose from racing between a user thread and the finalizer thread and
    // deleting the native array twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so even a reentrant call
          // cannot issue a second delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TShort_Array1OfShortReal(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned it, so later calls see a zero
        // handle instead of a freed or foreign address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>Generated helper method for adding IEnumerable support</summary>
  public System.Collections.Generic.IEnumerator<float> GetEnumerator() {
    // Each enumeration creates a fresh native iterator, so separate foreach loops do not share a
    // position.
    return new TShort_Array1OfShortReal_Iterator(this);
  }

  /// <summary>Generated helper method for adding IEnumerable support</summary>
  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TShort_Array1OfShortReal_Iterator(this);
  }

  /// <summary>Generated helper method for adding "explicit" IEnumerable elements as list support</summary>
  public System.Collections.Generic.List<float> elementsAsList
  {
    get {
      System.Collections.Generic.List<float> l = new System.Collections.Generic.List<float>();
      // Copies every element into a new managed list on each read, so the list does not follow
      // later changes to the array. An empty array gives an empty list.
      foreach (float elt in this) {
        l.Add(elt);
      }
      return l;
    }
  }

/// <summary>Creates an empty array for future initialization.</summary>
public TShort_Array1OfShortReal() : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_0(), true) {
    // Every native call can leave an exception pending; it is rethrown right after the call so
    // native failures never pass silently.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor of a quite empty array.</summary>
public TShort_Array1OfShortReal(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_1(theLower, theUpper), true) {
    // The bounds are inclusive, so 1 and 3 give three elements indexed 1, 2 and 3.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor of a quite empty array with allocator explicitly specified.</summary>
public TShort_Array1OfShortReal(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_float_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_float_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor initializing all elements with given value or using shallow copy initialized with a user-defined C-array<para>                               See comment to constructor with theToOwnCArray    parameter to get more details on how it works.</para></summary>
public TShort_Array1OfShortReal(float theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_3(theBegin, theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor initializing all elements with given value.</summary>
public TShort_Array1OfShortReal(float theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_4(theBegin, theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Copy constructor</summary>
public TShort_Array1OfShortReal(TShort_Array1OfShortReal theOther) : this(OCCwrapCSharpPINVOKE.new_TShort_Array1OfShortReal__SWIG_5(TShort_Array1OfShortReal.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Initialize all elements by given value.<para>WARNING! All existing elements are overridden.</para></summary>
public void Init(float theValue) {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Init(swigCPtr, theValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Returns the number of items in array.</summary>
public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Returns the number of items in array.</summary>
public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Size query.</summary>
public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Returns the lower bound of the array.</summary>
public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Returns the upper bound of the array.</summary>
public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Assignment operator</summary>
public TShort_Array1OfShortReal Assign(TShort_Array1OfShortReal theOther) {
    // The result is a non-owning view of this same native array, returned for chaining; it holds
    // this wrapper as its parent and never frees the array.
    TShort_Array1OfShortReal ret = new TShort_Array1OfShortReal(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Assign(swigCPtr, TShort_Array1OfShortReal.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Move assignment operator</summary>
public TShort_Array1OfShortReal Move(TShort_Array1OfShortReal theOther) {
    // Like Assign, the result is a non-owning view of this array, not a new copy.
    TShort_Array1OfShortReal ret = new TShort_Array1OfShortReal(OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Move__SWIG_0(swigCPtr, TShort_Array1OfShortReal.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>First item access (non-const).</summary>
public float ChangeFirst() {
    // The value crosses to managed code as a float copy, so changing the returned value does not
    // write back into the array; use SetValue to write.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeFirst(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Last item access (non-const).</summary>
public float ChangeLast() {
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeLast(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Read accessor for array element at theIndex using 1-based indexation of this array, i.e. from Lower() to Upper().</summary>
public float Value(int theIndex) {
    // theIndex is checked against Lower() and Upper(), not against zero; with bounds 5 to 7, index
    // 5 is the first element.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Write accessor for array element at theIndex using 1-based indexation of this array, i.e. from Lower() to Upper().</summary>
public float ChangeValue(int theIndex) {
    // The element returns as a copy here as well, so writes must go through SetValue.
    float ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Write accessor for array element at theIndex using 1-based indexation of this array, i.e. from Lower() to Upper().</summary>
public void SetValue(int theIndex, float theItem) {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Change lower bound of the base array.<para>theNewLower can be any value</para></summary>
public void UpdateLowerBound(int theLower) {
    // Only the index range moves and the element count stays the same: with bounds 1 to 3, a new
    // lower bound of 0 gives bounds 0 to 2.
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Change upper bound of the base array<para>theNewUpper can be any value</para></summary>
public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Resizes the array to specified bounds.<para>If theToCopyData is TRUE, then the old data are copied to the new array, otherwise they are destroyed.</para><para>An exception is thrown if it is not possible to increase the bounds because of how the base allocator wotks.</para></summary>
public void Resize(int theLower, int theUpper, bool theToCopyData) {
    // With theToCopyData false the old elements are not kept. A native error raised here surfaces
    // as an exception on the next line.
    OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Returns TRUE if array has been allocated.<para>Returns FALSE if all items are initialized because of Statement    detail.</para></summary>
public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.TShort_Array1OfShortReal_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
