/*
 * Wraps a native one-dimensional array of gp_Pnt points in a managed class that holds the native
 * pointer in a HandleRef and forwards each operation through the P/Invoke layer. Each method
 * passes swigCPtr plus converted arguments to a native entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded before returning. The
 * swigCMemOwn flag decides whether Dispose or the finalizer deletes the native array. Wrappers
 * handed out for elements, or for the results of Assign and Move, do not own their memory and hold
 * this object as a parent instead. Enumeration goes through a separate iterator type built over
 * this instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using OCC;

namespace OCC.TColgp
{

using System;

using System.Runtime.InteropServices;

public class TColgp_Array1OfPnt : IEnumerable<OCC.gp.gp_Pnt>, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each P/Invoke call, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; Dispose clears it before deleting, so a
  /// second Dispose cannot delete the same array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; holding the parent reference keeps the owning object
  /// reachable, so its finalizer cannot delete the native memory this pointer refers into while
  /// this wrapper is in use.
  /// </summary>
  protected System.Object swigParent;

  public TColgp_Array1OfPnt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for views into memory owned by another wrapper; Parent is stored only when cMemoryOwn is
  /// false, because an owning wrapper keeps its own memory alive.
  /// </summary>
  public TColgp_Array1OfPnt(IntPtr cPtr, bool cMemoryOwn, System.Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null argument instead of
  /// managed code throwing.
  /// </summary>
  public static HandleRef getCPtr(TColgp_Array1OfPnt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path that releases the native array if Dispose was never called.
  /// </summary>
  ~TColgp_Array1OfPnt() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfPnt(swigCPtr);
        }
        // The handle is cleared for owning and non-owning wrappers alike, so any later call passes
        // a zero pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side has already been handled, so the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public IEnumerator<OCC.gp.gp_Pnt> GetEnumerator() {
    return new TColgp_Array1OfPnt_Iterator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TColgp_Array1OfPnt_Iterator(this);
  }
  /// <summary>
  /// Each read enumerates the array anew and returns a fresh List; adding or removing entries in
  /// that list leaves the native array unchanged.
  /// </summary>
  public List<OCC.gp.gp_Pnt> elementsAsList {
      get {
        List<OCC.gp.gp_Pnt> alist = new List<OCC.gp.gp_Pnt>();
        foreach (OCC.gp.gp_Pnt item in this) {
            alist.Add(item);
        }
        return alist;
    }
  }


  /// <summary>
  /// Each constructor creates the native array first, hands the pointer to the owning constructor
  /// above, then rethrows any pending native error.
  /// </summary>
  public TColgp_Array1OfPnt() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds go to the native side unchanged; any rejection of theLower against theUpper comes
  /// back as a pending exception thrown here.
  /// </summary>
  public TColgp_Array1OfPnt(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_Pnt_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt(OCC.gp.gp_Pnt theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_3(OCC.gp.gp_Pnt.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfPnt(OCC.gp.gp_Pnt theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_4(OCC.gp.gp_Pnt.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native array from theOther and owns it, unlike Assign, whose result does not
  /// own memory.
  /// </summary>
  public TColgp_Array1OfPnt(TColgp_Array1OfPnt theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfPnt__SWIG_5(TColgp_Array1OfPnt.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.gp.gp_Pnt theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Init(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assign and Move act on this array and wrap the native result without ownership and with this
  /// as parent, so disposing the returned object never deletes the array it refers to.
  /// </summary>
  public TColgp_Array1OfPnt Assign(TColgp_Array1OfPnt theOther) {
    TColgp_Array1OfPnt ret = new TColgp_Array1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Assign(swigCPtr, TColgp_Array1OfPnt.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColgp_Array1OfPnt Move(TColgp_Array1OfPnt theOther) {
    TColgp_Array1OfPnt ret = new TColgp_Array1OfPnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Move__SWIG_0(swigCPtr, TColgp_Array1OfPnt.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning point bound to the native element and wrapped in CRef; the array is kept
  /// as parent so the element's storage is not finalized while the reference is held.
  /// </summary>
  public OCC.gp.gp_Pnt.CRef ChangeFirst() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(ret);
  }

  public OCC.gp.gp_Pnt.CRef ChangeLast() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(ret);
  }

  /// <summary>
  /// The result is wrapped as owning its native pointer, so its Dispose deletes that pointer;
  /// ChangeValue instead returns a non-owning view tied to this array.
  /// </summary>
  public OCC.gp.gp_Pnt Value(int theIndex) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is forwarded unchanged, with no zero-based adjustment in this wrapper.
  /// </summary>
  public OCC.gp.gp_Pnt.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt.CRef(ret);
  }

  public void SetValue(int theIndex, OCC.gp.gp_Pnt theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_SetValue(swigCPtr, theIndex, OCC.gp.gp_Pnt.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the new bounds and the copy flag. Element wrappers obtained earlier from ChangeValue,
  /// ChangeFirst or ChangeLast keep the native addresses they were created with after this call.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfPnt_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} 
