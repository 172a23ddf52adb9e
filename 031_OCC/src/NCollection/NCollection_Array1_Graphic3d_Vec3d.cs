/*
 * Exposes a native one-dimensional array of Graphic3d_Vec3d elements to managed code through a
 * handle that every method passes to the P/Invoke layer. Constructors either create a native array
 * that this wrapper owns or adopt a pointer. Dispose, called directly or from the finalizer, frees
 * the array only when it is owned. Element accessors, Assign and Move return wrappers that do not
 * own their memory and keep this array as their parent. Enumeration goes through a separate
 * iterator class, and elementsAsList collects what that iterator yields. After each native call, a
 * pending native exception is rethrown as a managed one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

namespace OCC.NCollection
{

/// <summary>
/// Implements both the generic and the non-generic enumerable interfaces, so foreach and LINQ can
/// walk the native elements.
/// </summary>
public class NCollection_Array1_Graphic3d_Vec3d: global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<OCC.Graphic3d.Graphic3d_Vec3d>
 {
  /// <summary>
  /// Holds the native pointer in a HandleRef, which keeps this wrapper reachable for the length of
  /// a native call. It is reset to a zero handle once the wrapper is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on disposal. Views returned by Assign and
  /// Move carry false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable while this non-owning view exists, so the owner's finalizer
  /// cannot free the native memory first. It is set only when cMemoryOwn is false.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts a native pointer without recording a parent. When cMemoryOwn is true, Dispose deletes
  /// the pointer.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned by another wrapper. Parent is stored only when the view does
  /// not own the pointer, because an owning wrapper needs nothing else kept alive.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
     }
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of failing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Array1_Graphic3d_Vec3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native array through Dispose if the wrapper was never disposed explicitly.
  /// </summary>
  ~NCollection_Array1_Graphic3d_Vec3d() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent calls cannot both delete the array. The
  /// ownership flag is cleared before the delete and the handle is zeroed afterwards, so a second
  /// call finds a zero handle and does nothing. Non-owning views only drop their handle.
  /// SuppressFinalize runs on every call, so the finalizer does not repeat the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Array1_Graphic3d_Vec3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each call creates a new iterator, so separate foreach loops over the same array never share
    /// a position.
    /// </summary>
    public System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec3d> GetEnumerator() {
        return new NCollection_Array1_Graphic3d_Vec3d_Iterator (this);
    }
    
    /// <summary>
    /// The non-generic path builds the same kind of iterator as the generic one.
    /// </summary>
    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new NCollection_Array1_Graphic3d_Vec3d_Iterator (this);
    }

    /// <summary>
    /// Builds a new list on every access by enumerating the array, and returns an empty list for an
    /// empty array. The items are the iterator's element wrappers, which are created with ownership
    /// false, so disposing them does not free the array's storage.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec3d> elementsAsList {
      get {
      List<OCC.Graphic3d.Graphic3d_Vec3d>  ret = new List<OCC.Graphic3d.Graphic3d_Vec3d>();
      foreach (OCC.Graphic3d.Graphic3d_Vec3d i in this) {
        ret.Add(i);
      }
      return ret;

      }
    }



  /// <summary>
  /// Creates a native array with the default native constructor, owned by this wrapper.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native array indexed from theLower to theUpper inclusive. For example, 1 and 3
  /// give Lower 1, Upper 3 and Length 3.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same index range as the previous constructor, but takes storage from the given native
  /// allocator.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_double_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_NCollection_Vec3T_double_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array over the index range, starting from the element theBegin refers to.
  /// theUseBuffer is passed unchanged to the native constructor.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(OCC.Graphic3d.Graphic3d_Vec3d theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_3(OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Array1_Graphic3d_Vec3d(OCC.Graphic3d.Graphic3d_Vec3d theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_4(OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the native side build a new array from theOther, and this wrapper owns the result.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d(NCollection_Array1_Graphic3d_Vec3d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Array1_Graphic3d_Vec3d__SWIG_5(NCollection_Array1_Graphic3d_Vec3d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns theValue to every element on the native side.
  /// </summary>
  public void     Init(OCC.Graphic3d.Graphic3d_Vec3d theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Init(swigCPtr, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length both ask the native array for its element count.
  /// </summary>
  public int      Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int      Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool     IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int      Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int      Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies theOther into this native array and returns a non-owning view with this array as
  /// parent, so disposing the returned object never frees this array.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d     Assign(NCollection_Array1_Graphic3d_Vec3d theOther) {
    NCollection_Array1_Graphic3d_Vec3d ret = new NCollection_Array1_Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Assign(swigCPtr, NCollection_Array1_Graphic3d_Vec3d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same kind of non-owning view as Assign, after the native side moves theOther's
  /// contents into this array.
  /// </summary>
  public NCollection_Array1_Graphic3d_Vec3d     Move(NCollection_Array1_Graphic3d_Vec3d theOther) {
    NCollection_Array1_Graphic3d_Vec3d ret = new NCollection_Array1_Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Move__SWIG_0(swigCPtr, NCollection_Array1_Graphic3d_Vec3d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrappers returned below refer to native memory owned by this array. They are
  /// created with ownership false and this array as parent, which keeps the array reachable while
  /// they are in use.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3d      ChangeFirst() {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec3d      ChangeLast() {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices follow the array's own bounds, not zero-based ones: with bounds 1..3, the first
  /// element is Value(1), not Value(0). Any error the native call leaves pending is rethrown.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3d      Value(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec3d      ChangeValue(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec3d ret = new OCC.Graphic3d.Graphic3d_Vec3d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theItem's native pointer, and the native side stores the item into the slot at
  /// theIndex.
  /// </summary>
  public void     SetValue(int theIndex, OCC.Graphic3d.Graphic3d_Vec3d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_SetValue(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec3d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void     UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void     UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the native bounds to theLower..theUpper. theToCopyData is passed to the native side,
  /// which decides whether the existing elements carry over.
  /// </summary>
  public void     Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool     IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Array1_Graphic3d_Vec3d_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
