/*
 * Wraps a native one-dimensional array of presentation style assignments in a managed class, and
 * forwards every operation through OCCwrapCSharpPINVOKE on the stored native handle. Each public
 * call checks for a pending native exception right after the native call and rethrows it in
 * managed code. Enumeration goes through a separate iterator wrapper, which also builds
 * elementsAsList. Dispose, called directly or from the finalizer, deletes the native array only
 * when this wrapper owns it. Wrappers returned by Assign and Move do not own their memory and
 * instead hold this object as their parent.
 */
namespace OCC.StepVisual {
using System;
using System.Runtime.InteropServices;

public class StepVisual_Array1OfPresentationStyleAssignment : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_PresentationStyleAssignment>
 {
  /// <summary>
  /// Native array handle that every method passes straight to native code; it becomes a zero handle
  /// once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. The public constructors pass true, while the
  /// results of Assign and Move pass false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for a non-owning wrapper, so the owning wrapper is not finalized and its array
  /// deleted while this wrapper still points into that memory.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, whoever owns the native memory stays
  /// responsible for deleting it.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(IntPtr cPtr, bool cMemoryOwn) 
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a non-owning wrapper also stores Parent; an owning wrapper
  /// ignores Parent.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(IntPtr cPtr, bool cMemoryOwn, object Parent) 
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a null wrapper straight to native
  /// functions.
  /// </summary>
  public static HandleRef getCPtr(StepVisual_Array1OfPresentationStyleAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native array when Dispose was never called explicitly.
  /// </summary>
  ~StepVisual_Array1OfPresentationStyleAssignment() 
  {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and another Dispose on the same object from both reaching
    // the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so a second
          // Dispose does nothing.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfPresentationStyleAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After the first Dispose the finalizer is no longer needed, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call creates a new native iterator over this array, owned by the returned enumerator.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepVisual_PresentationStyleAssignment> GetEnumerator() 
  {
    return new StepVisual_Array1OfPresentationStyleAssignment_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() 
  {
    return new StepVisual_Array1OfPresentationStyleAssignment_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by running the iterator from start to end. Each entry is a
  /// fresh wrapper from the iterator's Value, so repeated reads cost a full pass each time.
  /// </summary>
  public global::System.Collections.Generic.List<StepVisual_PresentationStyleAssignment> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepVisual_PresentationStyleAssignment> list = new global::System.Collections.Generic.List<StepVisual_PresentationStyleAssignment>();
      foreach (StepVisual_PresentationStyleAssignment element in this) {
        list.Add(element);
      }

      return list;
    }
  }

  /// <summary>
  /// Native code creates the array and this wrapper owns it. The pending-exception check runs after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned array indexed from theLower to theUpper inclusive. For example, 1 and 3 give
  /// three slots, reached by Value(1), Value(2) and Value(3).
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the previous constructor, but the native array is built with the allocator
  /// behind theAlloc.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepVisual_PresentationStyleAssignment_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepVisual_PresentationStyleAssignment_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array over storage starting at theBegin's native pointer, with the given bounds;
  /// theUseBuffer goes to the native constructor unchanged.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(StepVisual_PresentationStyleAssignment theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepVisual_Array1OfPresentationStyleAssignment(StepVisual_PresentationStyleAssignment theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new native array is built from theOther's array and owned by this
  /// wrapper. A null theOther passes a zero handle.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment(StepVisual_Array1OfPresentationStyleAssignment theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfPresentationStyleAssignment__SWIG_5(StepVisual_Array1OfPresentationStyleAssignment.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills every slot from Lower() to Upper() with theValue.
  /// </summary>
  public void Init(StepVisual_PresentationStyleAssignment theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length each ask the native array for its element count; for bounds 1..3 the count is
  /// 3.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the current bounds, which UpdateLowerBound, UpdateUpperBound and Resize
  /// can change, so indices should be taken from them rather than assumed to start at zero.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies theOther's contents into this array natively. The returned wrapper points at this
  /// array's native memory, does not own it, and keeps this object alive as its parent.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment Assign(StepVisual_Array1OfPresentationStyleAssignment theOther) {
    StepVisual_Array1OfPresentationStyleAssignment ret = new StepVisual_Array1OfPresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Assign(swigCPtr, StepVisual_Array1OfPresentationStyleAssignment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Assign but calls the native move instead of the copy. The returned wrapper again
  /// shares this array's memory without owning it.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment Move(StepVisual_Array1OfPresentationStyleAssignment theOther) {
    StepVisual_Array1OfPresentationStyleAssignment ret = new StepVisual_Array1OfPresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Move__SWIG_0(swigCPtr, StepVisual_Array1OfPresentationStyleAssignment.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast, Value and ChangeValue each wrap the returned native pointer in a new
  /// element wrapper marked as owning it, so every call yields a separate managed object, even for
  /// the same slot.
  /// </summary>
  public StepVisual_PresentationStyleAssignment ChangeFirst() {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_PresentationStyleAssignment ChangeLast() {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is read against Lower() and Upper(), not from zero.
  /// </summary>
  public StepVisual_PresentationStyleAssignment Value(int theIndex) {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_PresentationStyleAssignment ChangeValue(int theIndex) {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's native pointer in slot theIndex; a null theItem passes a zero handle.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_PresentationStyleAssignment theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the bounds that Lower and Upper report, so an index used with Value before the change
  /// may reach a different slot afterwards.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Moves the array to the new bounds; theToCopyData decides whether existing elements are carried
  /// into the new storage.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfPresentationStyleAssignment_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
