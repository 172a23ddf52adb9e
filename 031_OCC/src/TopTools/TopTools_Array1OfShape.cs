/*
 * Wraps a native one-dimensional array of shapes in a managed class. Each operation is forwarded
 * through the interop class, and any exception the native side left pending is rethrown right
 * after the call. Ownership decides who frees the native array. Constructors that allocate take
 * ownership, while Assign and Move return non-owning wrappers that keep a reference to this one.
 * Dispose, called directly or from the finalizer, frees owned memory once and then zeroes the
 * handle. Enumeration and elementsAsList walk the elements through a separate iterator class.
 */
namespace OCC.TopTools {
using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

public class TopTools_Array1OfShape : IEnumerable<OCC.TopoDS.TopoDS_Shape>, IDisposable {
  /// <summary>
  /// Address of the native array. Dispose resets it to a zero handle, after which every forwarded
  /// call passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. Dispose clears it before deleting, so a
  /// later call cannot free the array a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning wrapper reachable while this non-owning wrapper exists. Without it the
  /// garbage collector could finalize the owner and free memory this wrapper still points into.
  /// </summary>
  protected Object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, some other object stays responsible
  /// for freeing it.
  /// </summary>
  public TopTools_Array1OfShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopTools_Array1OfShape(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers, because an owner has nothing else it must
    // keep alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer instead of throwing a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TopTools_Array1OfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Cleanup path for wrappers that were never disposed explicitly.
  /// </summary>
  ~TopTools_Array1OfShape() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so that a finalizer and an explicit call cannot both delete the native
  /// array. A repeated call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_Array1OfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Keeps the finalizer from running Dispose again once cleanup has been done.
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<OCC.TopoDS.TopoDS_Shape> GetEnumerator() {
    return new TopTools_Array1OfShape_Iterator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new TopTools_Array1OfShape_Iterator(this);
  }

  /// <summary>
  /// Builds a new List on every read by enumerating the whole array, so each access costs a full
  /// pass. Adding to or removing from the returned list leaves the array unchanged.
  /// </summary>
  public List< OCC.TopoDS.TopoDS_Shape> elementsAsList {
    get {
      List< OCC.TopoDS.TopoDS_Shape> element = new List< OCC.TopoDS.TopoDS_Shape>();
      foreach (OCC.TopoDS.TopoDS_Shape item in this)
        element.Add( item);
      return element;
    }
  }

  /// <summary>
  /// Every constructor below follows the same order: allocate on the native side, take ownership,
  /// then check for a pending native exception.
  /// </summary>
  public TopTools_Array1OfShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are inclusive index bounds, as in Open CASCADE arrays. For bounds 1 and
  /// 3 the valid indices are 1, 2 and 3, and Length returns 3.
  /// </summary>
  public TopTools_Array1OfShape(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator handle is unwrapped with its own getCPtr, so a null allocator reaches the native
  /// side as a zero pointer.
  /// </summary>
  public TopTools_Array1OfShape(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_TopoDS_Shape_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This four-argument form calls a different native constructor from the three-argument form
  /// below, passing theUseBuffer along with the first shape's pointer.
  /// </summary>
  public TopTools_Array1OfShape(OCC.TopoDS.TopoDS_Shape theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopTools_Array1OfShape(OCC.TopoDS.TopoDS_Shape theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy-constructs from theOther's native array and owns the result independently of theOther.
  /// </summary>
  public TopTools_Array1OfShape(TopTools_Array1OfShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_5(TopTools_Array1OfShape.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards theValue's native pointer and rethrows any pending native exception. The managed
  /// wrapper of theValue is not kept.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Shape theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper with this array as parent. Disposing it never frees native
  /// memory, and while it lives it keeps this array reachable.
  /// </summary>
  public TopTools_Array1OfShape Assign(TopTools_Array1OfShape theOther) {
    TopTools_Array1OfShape ret = new TopTools_Array1OfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Assign(swigCPtr, TopTools_Array1OfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as Assign: the result does not own its native pointer and holds this array
  /// as its parent.
  /// </summary>
  public TopTools_Array1OfShape Move(TopTools_Array1OfShape theOther) {
    TopTools_Array1OfShape ret = new TopTools_Array1OfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Move__SWIG_0(swigCPtr, TopTools_Array1OfShape.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape wrapper is non-owning, with this array as parent. CRef lets the caller keep it as a
  /// reference or take a copy.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef ChangeFirst() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  public OCC.TopoDS.TopoDS_Shape.CRef ChangeLast() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, the wrapper returned here owns its native shape and frees it on Dispose.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Value(int theIndex) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning shape wrapper tied to this array, wrapped in CRef like ChangeFirst and
  /// ChangeLast.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue(int theIndex) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TopoDS.TopoDS_Shape.CRef(ret);
  }

  /// <summary>
  /// Sends theItem's native pointer together with theIndex. Any failure the native side records is
  /// rethrown here as the pending exception.
  /// </summary>
  public void SetValue(int theIndex, OCC.TopoDS.TopoDS_Shape theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_SetValue(swigCPtr, theIndex, OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new bounds and theToCopyData are passed straight to the native Resize. No bound checking
  /// happens on the managed side.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
