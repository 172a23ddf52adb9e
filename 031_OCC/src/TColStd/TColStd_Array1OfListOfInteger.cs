/*
 * Wraps a native array whose elements are TColStd_ListOfInteger values, with the same bounds,
 * resize and enumeration members as the integer array. Each call passes swigCPtr to
 * OCCwrapCSharpPINVOKE and then rethrows any pending native exception. The main difference is
 * element access. Value, ChangeValue, ChangeFirst and ChangeLast return TColStd_ListOfInteger
 * wrappers built with ownership false and this array passed as parent, rather than copied values.
 * Arguments of list type go to the native side as pointers via getCPtr, so a null list becomes a
 * zero pointer.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_Array1OfListOfInteger : global::System.Collections.Generic.IEnumerable<TColStd_ListOfInteger>, global::System.Collections.IEnumerable, System.IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper cannot be finalized, and
  /// the array deleted, while a P/Invoke call using the pointer is still in progress.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; the flag is cleared before the delete so a second
  /// Dispose cannot repeat it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Filled only for non-owning wrappers; the reference keeps the owner reachable, which stops its
  /// finalizer from freeing memory this wrapper still uses.
  /// </summary>
  protected object swigParent;

  public TColStd_Array1OfListOfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false, because an owning wrapper's memory does
  /// not depend on any other object.
  /// </summary>
  public TColStd_Array1OfListOfInteger(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
       swigParent = Parent; //<= IMPORTANT PARENT POINTER: VERY IMPORTANT CODE LINE
    }
  }

  /// <summary>
  /// Returns a zero handle for null instead of throwing, so null arguments reach native calls as
  /// null pointers.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfListOfInteger obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer is reached only when Dispose was skipped, since Dispose calls SuppressFinalize.
  /// </summary>
  ~TColStd_Array1OfListOfInteger() {
    Dispose();
  }
  public virtual void Dispose() {
    // Locking on this serializes Dispose with the finalizer and with other threads, so the zero
    // check and the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfListOfInteger(swigCPtr);
        }
        // After this, the handle is zero and any further Dispose call does nothing; non-owning
        // wrappers only clear their handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a separate native iterator owned by the returned enumerator; foreach
  /// disposes it when the loop finishes.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<TColStd_ListOfInteger> GetEnumerator()
  {
    return new TColStd_Array1OfListOfInteger_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new TColStd_Array1OfListOfInteger_Iterator(this);
  }

  /// <summary>
  /// Creates a new List on every read by walking the array in order. Only the List itself is new;
  /// its entries are the objects the enumerator yields.
  /// </summary>
  public global::System.Collections.Generic.List<TColStd_ListOfInteger> elementsAsList
  {
    get
    {
      global::System.Collections.Generic.List<TColStd_ListOfInteger> list = new global::System.Collections.Generic.List<TColStd_ListOfInteger>();
      foreach(TColStd_ListOfInteger x in this)
      {
        list.Add(x);
      }
      return list;
    }
  }

  /// <summary>
  /// All six constructors pass true, so every array built here is owned and later deleted by its
  /// wrapper.
  /// </summary>
  public TColStd_Array1OfListOfInteger() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfListOfInteger(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfListOfInteger(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_ListT_Standard_Integer_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_ListT_Standard_Integer_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as a pointer through getCPtr, and the bounds and flag go to the native
  /// constructor unchanged.
  /// </summary>
  public TColStd_Array1OfListOfInteger(TColStd_ListOfInteger theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_3(TColStd_ListOfInteger.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfListOfInteger(TColStd_ListOfInteger theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_4(TColStd_ListOfInteger.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfListOfInteger(TColStd_Array1OfListOfInteger theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfListOfInteger__SWIG_5(TColStd_Array1OfListOfInteger.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is passed by pointer, so a null theValue reaches the native Init as a zero pointer.
  /// </summary>
  public void Init(TColStd_ListOfInteger theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Init(swigCPtr, TColStd_ListOfInteger.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own the pointer the native Assign returns and keeps this array reachable
  /// as its parent; disposing it never deletes native memory.
  /// </summary>
  public TColStd_Array1OfListOfInteger Assign(TColStd_Array1OfListOfInteger theOther) {
    TColStd_Array1OfListOfInteger ret = new TColStd_Array1OfListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Assign(swigCPtr, TColStd_Array1OfListOfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Assign's result: ownership false, with this array as parent.
  /// </summary>
  public TColStd_Array1OfListOfInteger Move(TColStd_Array1OfListOfInteger theOther) {
    TColStd_Array1OfListOfInteger ret = new TColStd_Array1OfListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Move__SWIG_0(swigCPtr, TColStd_Array1OfListOfInteger.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the integer array, which hands back a copied int, this returns a wrapper over a native
  /// pointer. It is built with ownership false and this array as parent, so disposing it never
  /// deletes the element.
  /// </summary>
  public TColStd_ListOfInteger ChangeFirst() {
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfInteger ChangeLast() {
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new wrapper is made on every call, so two calls with the same index give distinct managed
  /// objects, and reference equality between them is false.
  /// </summary>
  public TColStd_ListOfInteger Value(int theIndex) {
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Value's result: a new non-owning wrapper per call, with this array as
  /// parent.
  /// </summary>
  public TColStd_ListOfInteger ChangeValue(int theIndex) {
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item goes to the native side as a pointer through getCPtr, so a null theItem arrives as a
  /// zero pointer.
  /// </summary>
  public void SetValue(int theIndex, TColStd_ListOfInteger theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_SetValue(swigCPtr, theIndex, TColStd_ListOfInteger.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds and copy flag go to the native Resize unchanged; swigCPtr is left as it is, so this
  /// wrapper keeps its handle across the resize.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfListOfInteger_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
