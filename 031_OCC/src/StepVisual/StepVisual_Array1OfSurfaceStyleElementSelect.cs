/*
 * Wraps a native one-dimensional array of StepVisual_SurfaceStyleElementSelect values in a C#
 * class that either owns or borrows a native pointer. Every native call passes swigCPtr, then
 * rethrows any exception the native layer left pending, so errors surface as C# exceptions right
 * after the call. The constructors create owning wrappers, which free native memory in Dispose or
 * the finalizer. Element accessors, Assign and Move return non-owning wrappers that keep this
 * array as their parent. Enumeration goes through a separate iterator object that each
 * GetEnumerator call creates anew.
 */
namespace OCC.StepVisual {

public class StepVisual_Array1OfSurfaceStyleElementSelect : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_SurfaceStyleElementSelect>
 {
  /// <summary>
  /// Native pointer. Dispose sets it to a zero handle, after which any further native call receives
  /// a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. It is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only on borrowing wrappers. It keeps the owning object reachable, so that object's
  /// finalizer cannot free the native memory this wrapper points into.
  /// </summary>
  protected object swigParent;

  public StepVisual_Array1OfSurfaceStyleElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Borrowing constructor used by the accessors. Parent is stored only when cMemoryOwn is false,
  /// because an owning wrapper depends on no other object staying alive.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfSurfaceStyleElementSelect obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this method throwing NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native array is still freed if Dispose was
  /// never called.
  /// </summary>
  ~StepVisual_Array1OfSurfaceStyleElementSelect() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls run one at a time. The second call sees a zero
    // handle and only suppresses finalization.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the native delete, so no later call can delete the same
          // pointer again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfSurfaceStyleElementSelect(swigCPtr);
        }
        // Zeroing the handle makes repeat calls no-ops. Borrowed wrappers also reach this line but
        // never delete anything.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a new iterator over the native array, because the iterator's Reset cannot be
  /// used.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepVisual_SurfaceStyleElementSelect> GetEnumerator() {
    return new StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(this);
  }
  
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepVisual_Array1OfSurfaceStyleElementSelect_Iterator(this);
  }
  /// <summary>
  /// Enumerates through the iterator and copies each element into a new List. Each entry is a
  /// non-owning wrapper whose parent is that iterator, not this array.
  /// </summary>
  public System.Collections.Generic.List<StepVisual_SurfaceStyleElementSelect> elementsAsList { get { System.Collections.Generic.List<StepVisual_SurfaceStyleElementSelect> temp = new System.Collections.Generic.List<StepVisual_SurfaceStyleElementSelect>(); foreach (StepVisual_SurfaceStyleElementSelect e in this) { temp.Add(e); } return temp; } } 

  /// <summary>
  /// Every constructor creates the native array, wraps it as owned, then rethrows any exception the
  /// native constructor left pending.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper go straight to native code; the C# side does no bounds check.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theAlloc becomes a null pointer through getCPtr before the native call.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_SurfaceStyleElementSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin's native pointer, the bounds and theUseBuffer are forwarded unchanged. A null
  /// theBegin becomes a null pointer through getCPtr.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect(StepVisual_SurfaceStyleElementSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_3(StepVisual_SurfaceStyleElementSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfSurfaceStyleElementSelect(StepVisual_SurfaceStyleElementSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_4(StepVisual_SurfaceStyleElementSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever native object the native copy constructor returns, and frees it
  /// on Dispose.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect(StepVisual_Array1OfSurfaceStyleElementSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfSurfaceStyleElementSelect__SWIG_5(StepVisual_Array1OfSurfaceStyleElementSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepVisual_SurfaceStyleElementSelect theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Init(swigCPtr, StepVisual_SurfaceStyleElementSelect.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed wrapper around the pointer the native call returns, with this array as
  /// parent. Disposing that result never frees native memory.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect Assign(StepVisual_Array1OfSurfaceStyleElementSelect theOther) {
    StepVisual_Array1OfSurfaceStyleElementSelect ret = new StepVisual_Array1OfSurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Assign(swigCPtr, StepVisual_Array1OfSurfaceStyleElementSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rule as Assign: the returned wrapper borrows, and keeps this array
  /// reachable as its parent.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect Move(StepVisual_Array1OfSurfaceStyleElementSelect theOther) {
    StepVisual_Array1OfSurfaceStyleElementSelect ret = new StepVisual_Array1OfSurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfSurfaceStyleElementSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst and ChangeLast return borrowed wrappers parented to this array, so disposing them
  /// leaves native memory alone.
  /// </summary>
  public StepVisual_SurfaceStyleElementSelect ChangeFirst() {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_SurfaceStyleElementSelect ChangeLast() {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue wrap the native pointer returned for theIndex without owning it, with
  /// this array as parent. The index is not checked on the C# side.
  /// </summary>
  public StepVisual_SurfaceStyleElementSelect Value(int theIndex) {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_SurfaceStyleElementSelect ChangeValue(int theIndex) {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed as its native pointer. A null theItem becomes a null pointer through
  /// getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_SurfaceStyleElementSelect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_SetValue(swigCPtr, theIndex, StepVisual_SurfaceStyleElementSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower, theUpper and theToCopyData go to native code unchanged. Element wrappers obtained
  /// earlier from Value or ChangeValue keep the pointer values they were created with.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfSurfaceStyleElementSelect_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
