/*
 * Wraps a native one-dimensional array of representation items, held behind an opaque handle, so
 * managed code can read its bounds, get and set elements, resize it and assign to it. The array
 * can also be walked with foreach or copied into a List. Every public method passes swigCPtr to a
 * matching entry point in OCCwrapCSharpPINVOKE and then checks SWIGPendingException, so an error
 * raised during the native call is thrown as a managed exception as soon as the call returns.
 * Lifetime depends on swigCMemOwn: owning wrappers delete the native array on Dispose or
 * finalization. Non-owning views only drop their handle and keep a reference to a parent object.
 */
namespace OCC.StepRepr {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StepRepr_Array1OfRepresentationItem : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<StepRepr_RepresentationItem>
{
  /// <summary>
  /// Each call builds a fresh iterator over this wrapper, so two foreach loops over the same array
  /// never share a position.
  /// </summary>
  public IEnumerator<StepRepr_RepresentationItem> GetEnumerator() {
    return new StepRepr_Array1OfRepresentationItem_Iterator(this);
  }
  /// <summary>
  /// The non-generic interface returns the same iterator type, so untyped enumeration yields the
  /// same sequence as the typed one.
  /// </summary>
  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new StepRepr_Array1OfRepresentationItem_Iterator(this);
  }
  /// <summary>
  /// Builds a new List on every read by enumerating through GetEnumerator. Adding to or removing
  /// from the returned list does not change the native array, and each read costs a full pass over
  /// the elements.
  /// </summary>
  public List<StepRepr_RepresentationItem> elementsAsList {
    get {
      List<StepRepr_RepresentationItem> elements = new List<StepRepr_RepresentationItem>();
      foreach (StepRepr_RepresentationItem element in this)
        elements.Add(element);
      return elements;
    }
  }
  /// <summary>
  /// True when this wrapper is responsible for deleting the native array. Dispose clears it before
  /// the delete call, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps the owning object reachable, so that owner is not
  /// finalized, and its native array deleted, while this view still points into it.
  /// </summary>
  protected object swigParent;
  /// <summary>
  /// HandleRef keeps this wrapper alive until any native call that receives the handle returns.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer without any checks. cMemoryOwn alone decides whether Dispose
  /// will delete it.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false. For owning wrappers the argument is ignored.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Maps null to a zero handle, so a null wrapper can still be passed to native entry points. The
  /// copy constructor, Assign and Move all use it for theOther.
  /// </summary>
  public static HandleRef getCPtr(StepRepr_Array1OfRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Routes finalization through Dispose, so an owned native array is released even if the wrapper
  /// is collected without being disposed.
  /// </summary>
  ~StepRepr_Array1OfRepresentationItem() {
    Dispose();
  }
  
  /// <summary>
  /// Runs under a lock on this. If the handle is non-zero, it deletes the native array only when
  /// this wrapper owns it, and it zeroes the handle in either case. A second call therefore does no
  /// native work. SuppressFinalize stops the finalizer from running Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_Array1OfRepresentationItem(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so later calls pass
        // IntPtr.Zero rather than a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native factory runs first and its pointer goes to the owning constructor; only then is the
  /// pending error checked. If the native side reports a failure, the wrapper already exists when
  /// the exception is thrown.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_0(), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Both bounds are forwarded unchanged; the C# side does not compare theLower with theUpper.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_1(theLower, theUpper), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// The allocator argument is passed as its own handle through its getCPtr, together with the two
  /// bounds.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepRepr_RepresentationItem_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepRepr_RepresentationItem_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// theBegin is passed as an item handle via Standard_Transient.getCPtr, and theUseBuffer is
  /// forwarded as is. This overload and the next reach different native entry points.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(StepRepr_RepresentationItem theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public StepRepr_Array1OfRepresentationItem(StepRepr_RepresentationItem theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// The result is a separately owned native array. A null theOther reaches the native side as a
  /// zero handle.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem(StepRepr_Array1OfRepresentationItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Array1OfRepresentationItem__SWIG_5(StepRepr_Array1OfRepresentationItem.getCPtr(theOther)), true) {
  if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Forwards one item to the native Init of the whole array.
  /// </summary>
  public void Init(StepRepr_RepresentationItem theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theValue));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Size and Length are separate native calls, and neither value is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Size(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Length(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Asked of the native array on each call, so it reflects any Resize done before.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_IsEmpty(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Bounds are read from the native array on every call, so they follow UpdateLowerBound,
  /// UpdateUpperBound and Resize.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Lower(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Upper(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// The returned wrapper is non-owning and has this as its parent. Disposing it never deletes the
  /// native array, and holding it keeps this object from being finalized.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem Assign(StepRepr_Array1OfRepresentationItem theOther) {
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Assign(swigCPtr, StepRepr_Array1OfRepresentationItem.getCPtr(theOther)), false, this);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Wrapped in the same way as Assign: a non-owning view that keeps this as its parent.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem Move(StepRepr_Array1OfRepresentationItem theOther) {
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Move__SWIG_0(swigCPtr, StepRepr_Array1OfRepresentationItem.getCPtr(theOther)), false, this);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Every call creates a new owning wrapper, so two calls return distinct C# objects even when
  /// they refer to the same element.
  /// </summary>
  public StepRepr_RepresentationItem ChangeFirst() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_ChangeFirst(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public StepRepr_RepresentationItem ChangeLast() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_ChangeLast(swigCPtr), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// A new wrapper is made per call, as with ChangeFirst.
  /// </summary>
  public StepRepr_RepresentationItem Value(int theIndex) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Value(swigCPtr, theIndex), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public StepRepr_RepresentationItem ChangeValue(int theIndex) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_ChangeValue(swigCPtr, theIndex), true);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Any subtype of StepRepr_RepresentationItem is accepted, because only its handle is passed
  /// through Standard_Transient.getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepRepr_RepresentationItem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_UpdateLowerBound(swigCPtr, theLower);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_UpdateUpperBound(swigCPtr, theUpper);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// theToCopyData is forwarded unchanged, and the new bounds show up in later Lower and Upper
  /// calls.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_Array1OfRepresentationItem_IsDeletable(swigCPtr);
    if(OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}
