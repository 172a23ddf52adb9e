/*
 * Wraps a native array of product-context handles so .NET code can build it, index it between its
 * lower and upper bounds, resize it and enumerate it. Each instance holds a native pointer in
 * swigCPtr and a flag saying whether disposing the wrapper must free the native array. Every
 * wrapped call passes that pointer to OCCwrapCSharpPINVOKE and then rethrows any exception the
 * native side left pending. Both foreach and elementsAsList enumerate through
 * StepBasic_Array1OfProductContext_Iterator. Assign and Move return non-owning wrappers that keep
 * a reference to this object, while the element getters return owning element wrappers.
 */
namespace OCC.StepBasic {

using System;
using System.Runtime.InteropServices;

public class StepBasic_Array1OfProductContext : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<StepBasic_ProductContext> {
  /// <summary>
  /// Native array pointer. The HandleRef keeps this wrapper reachable until each platform call it
  /// is passed to returns. Dispose resets it to zero, and every later native call then receives a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on Dispose. Dispose clears it before the
  /// delete, so a second Dispose cannot free the array again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. The reference keeps the owning object, such as the array an
  /// Assign result came from, reachable while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. Passing cMemoryOwn as true makes this wrapper responsible
  /// for deleting it.
  /// </summary>
  public StepBasic_Array1OfProductContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when the wrapper does not own the pointer, because an owning wrapper has
  /// no owner to keep alive.
  /// </summary>
  public StepBasic_Array1OfProductContext(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
  /// managed side throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(StepBasic_Array1OfProductContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed still frees
  /// its native array when it is collected.
  /// </summary>
  ~StepBasic_Array1OfProductContext() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes Dispose and finalizer calls on this object run one at a time, and together
    // with the flag check it lets the delete happen at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_Array1OfProductContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, because the finalizer
      // has nothing left to do.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this array. On a disposed array the iterator
  /// receives a zero handle.
  /// </summary>
  public System.Collections.Generic.IEnumerator<StepBasic_ProductContext> GetEnumerator() {
    return new StepBasic_Array1OfProductContext_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepBasic_Array1OfProductContext_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by enumerating the whole array, so each access costs a full
  /// pass plus one new wrapper per element. Adding or removing list entries does not change the
  /// array.
  /// </summary>
  public System.Collections.Generic.List<StepBasic_ProductContext> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepBasic_ProductContext> elements_list = new global::System.Collections.Generic.List<StepBasic_ProductContext>();
      foreach( StepBasic_ProductContext element in this) {
        elements_list.Add(element);
      }
      return elements_list;
    }
  }

  /// <summary>
  /// Each constructor creates the native array first, chains to the owning-pointer constructor, and
  /// then checks SWIGPendingException. A native error recorded during the call is rethrown here, so
  /// a failed construction surfaces as a managed exception.
  /// </summary>
  public StepBasic_Array1OfProductContext() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates slots for the index range theLower to theUpper inclusive. For example, 1 and 3 give
  /// three slots indexed 1, 2 and 3.
  /// </summary>
  public StepBasic_Array1OfProductContext(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same bounds, with the allocator taken from the pointer inside theAlloc.
  /// </summary>
  public StepBasic_Array1OfProductContext(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_ProductContext_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepBasic_ProductContext_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed as its Standard_Transient handle pointer. The native constructor receives
  /// the two bounds and theUseBuffer exactly as given.
  /// </summary>
  public StepBasic_Array1OfProductContext(StepBasic_ProductContext theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepBasic_Array1OfProductContext(StepBasic_ProductContext theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. The new wrapper owns its own native array, built from the pointer inside
  /// theOther. A null theOther becomes a zero pointer through getCPtr.
  /// </summary>
  public StepBasic_Array1OfProductContext(StepBasic_Array1OfProductContext theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_Array1OfProductContext__SWIG_5(StepBasic_Array1OfProductContext.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed by its Standard_Transient handle pointer, so a null theValue arrives on
  /// the native side as a zero pointer.
  /// </summary>
  public void Init(StepBasic_ProductContext theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size, Length, IsEmpty, Lower and Upper each read a single value from the native array and
  /// rethrow any pending native exception before returning it.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are the bounds that define which index values are valid for Value, ChangeValue
  /// and SetValue.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result refers to memory that already exists, so the returned wrapper is built with
  /// cMemoryOwn false and with this object as its parent. Disposing the result never deletes the
  /// native array, and the result keeps this wrapper reachable.
  /// </summary>
  public StepBasic_Array1OfProductContext Assign(StepBasic_Array1OfProductContext theOther) {
    StepBasic_Array1OfProductContext ret = new StepBasic_Array1OfProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Assign(swigCPtr, StepBasic_Array1OfProductContext.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same non-owning, parent-linked kind of wrapper as Assign. theOther is passed by
  /// pointer, so the native move acts on the object theOther wraps.
  /// </summary>
  public StepBasic_Array1OfProductContext Move(StepBasic_Array1OfProductContext theOther) {
    StepBasic_Array1OfProductContext ret = new StepBasic_Array1OfProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Move__SWIG_0(swigCPtr, StepBasic_Array1OfProductContext.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each wrap the returned handle in a new owning
  /// StepBasic_ProductContext. Every call therefore yields a separate managed object, even for the
  /// same slot.
  /// </summary>
  public StepBasic_ProductContext ChangeFirst() {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductContext ChangeLast() {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductContext Value(int theIndex) {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepBasic_ProductContext ChangeValue(int theIndex) {
    StepBasic_ProductContext ret = new StepBasic_ProductContext(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is not checked on the managed side and reaches the native call as given. theItem is
  /// passed by its handle pointer.
  /// </summary>
  public void SetValue(int theIndex, StepBasic_ProductContext theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound each forward a single new bound to the native array with
  /// no managed validation.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native resize receives the new bounds and the theToCopyData flag exactly as the caller
  /// passed them.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged, after the pending-exception check.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_Array1OfProductContext_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
