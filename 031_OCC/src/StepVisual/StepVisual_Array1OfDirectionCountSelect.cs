/*
 * Wraps a native array of StepVisual_DirectionCountSelect items behind a HandleRef and forwards
 * each operation to a matching OCCwrapCSharpPINVOKE entry point. Every native call is followed by
 * a SWIGPendingException check, so an error raised on the native side surfaces as a managed
 * exception right after that call. Constructors create owned arrays, which Dispose or the
 * finalizer delete. Element accessors, Assign and Move return wrappers that own nothing and keep
 * this array as their parent. Enumeration, including elementsAsList, goes through
 * StepVisual_Array1OfDirectionCountSelect_Iterator.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.StepVisual {

public class StepVisual_Array1OfDirectionCountSelect : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<StepVisual_DirectionCountSelect>
 {
  /// <summary>
  /// Native address of the array, reset to IntPtr.Zero once disposed so that a second Dispose does
  /// nothing.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; it is cleared before the delete call so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning managed object reachable while this non-owning wrapper is alive, so the GC
  /// cannot finalize the owner while this wrapper still holds an address obtained from it.
  /// </summary>
  protected object swigParent;

  public StepVisual_Array1OfDirectionCountSelect(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning wrapper has nothing it needs to keep
  /// alive.
  /// </summary>
  public StepVisual_Array1OfDirectionCountSelect(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
	  swigCMemOwn = cMemoryOwn;
	  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	  if (!cMemoryOwn) {
		swigParent = Parent;
	  }
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// this method throwing NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(StepVisual_Array1OfDirectionCountSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer funnels into Dispose, so an owned array that is never disposed is still deleted,
  /// though on the finalizer thread.
  /// </summary>
  ~StepVisual_Array1OfDirectionCountSelect() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so a concurrent Dispose and finalizer cannot both reach the delete. The
  /// handle is zeroed whether or not this wrapper owned it, and finalization is suppressed in every
  /// case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepVisual_Array1OfDirectionCountSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
	
  /// <summary>
  /// Each call makes a new iterator that owns its own native cursor over this array.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<StepVisual_DirectionCountSelect> GetEnumerator() {
    return new StepVisual_Array1OfDirectionCountSelect_Iterator(this);
  }
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepVisual_Array1OfDirectionCountSelect_Iterator(this);
  }

  /// <summary>
  /// Builds a fresh List on every read. Each item is a non-owning wrapper from the iterator's
  /// Value, parented to that iterator, so disposing an item never frees native memory.
  /// </summary>
  public global::System.Collections.Generic.List<StepVisual_DirectionCountSelect> elementsAsList {
    get {
      global::System.Collections.Generic.List<StepVisual_DirectionCountSelect> result = new global::System.Collections.Generic.List<StepVisual_DirectionCountSelect>();
      foreach (StepVisual_DirectionCountSelect value in this) {
        result.Add(value);
      }
      return result;
    }
  }

  /// <summary>
  /// Each constructor builds the native array through its own native overload and hands the pointer
  /// to the owning constructor. The pending-exception check runs after the object exists, so a
  /// failed construction still leaves a wrapper for the finalizer.
  /// </summary>
  public  StepVisual_Array1OfDirectionCountSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds go to native code unchecked here; any rejection comes back as the pending exception
  /// thrown on the next line.
  /// </summary>
  public  StepVisual_Array1OfDirectionCountSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  StepVisual_Array1OfDirectionCountSelect(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_StepVisual_DirectionCountSelect_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native address of theBegin is passed, not the managed wrapper; theUseBuffer is
  /// forwarded as is.
  /// </summary>
  public  StepVisual_Array1OfDirectionCountSelect(StepVisual_DirectionCountSelect theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_3(StepVisual_DirectionCountSelect.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  StepVisual_Array1OfDirectionCountSelect(StepVisual_DirectionCountSelect theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_4(StepVisual_DirectionCountSelect.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther's native pointer; a null theOther reaches native
  /// code as a zero pointer through getCPtr.
  /// </summary>
  public  StepVisual_Array1OfDirectionCountSelect(StepVisual_Array1OfDirectionCountSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_Array1OfDirectionCountSelect__SWIG_5(StepVisual_Array1OfDirectionCountSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepVisual_DirectionCountSelect theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Init(swigCPtr, StepVisual_DirectionCountSelect.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length each query native code separately; neither value is cached on the managed
  /// side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer and holds this as parent, so disposing it never
  /// frees the array; it wraps whatever native pointer Assign returns.
  /// </summary>
  public StepVisual_Array1OfDirectionCountSelect Assign(StepVisual_Array1OfDirectionCountSelect theOther) {
    StepVisual_Array1OfDirectionCountSelect ret = new StepVisual_Array1OfDirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Assign(swigCPtr, StepVisual_Array1OfDirectionCountSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Assign, this returns a non-owning view with this as parent; theOther's managed wrapper
  /// keeps its handle and ownership flag unchanged.
  /// </summary>
  public StepVisual_Array1OfDirectionCountSelect Move(StepVisual_Array1OfDirectionCountSelect theOther) {
    StepVisual_Array1OfDirectionCountSelect ret = new StepVisual_Array1OfDirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Move__SWIG_0(swigCPtr, StepVisual_Array1OfDirectionCountSelect.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper over the native element, parented to this array so the array
  /// stays reachable while the element wrapper is in use.
  /// </summary>
  public StepVisual_DirectionCountSelect ChangeFirst() {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DirectionCountSelect ChangeLast() {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value and ChangeValue both wrap the returned native element without ownership; theIndex goes
  /// to native code without a managed range check.
  /// </summary>
  public StepVisual_DirectionCountSelect Value(int theIndex) {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepVisual_DirectionCountSelect ChangeValue(int theIndex) {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theItem's native address; a null theItem reaches native code as a zero pointer through
  /// getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_DirectionCountSelect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_SetValue(swigCPtr, theIndex, StepVisual_DirectionCountSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded as is. Element wrappers obtained earlier keep their old native
  /// addresses, because nothing on the managed side refreshes them.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports a native flag only; the managed Dispose path does not consult it and relies on
  /// swigCMemOwn alone.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_Array1OfDirectionCountSelect_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
