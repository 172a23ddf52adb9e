/*
 * Wraps a native one-dimensional array of cartesian point handles so managed code can create,
 * query, resize and enumerate it. Each instance holds a native pointer in swigCPtr and an
 * ownership flag. Every method passes that pointer to a matching entry in OCCwrapCSharpPINVOKE,
 * then checks SWIGPendingException so an error raised on the native side becomes a managed
 * exception. Wrappers returned by Assign and Move do not own their pointer and keep this array as
 * their parent, while element getters return owning wrappers. Dispose, called directly or from the
 * finalizer, releases owned native memory once.
 */
namespace OCC {
  namespace StepGeom {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

  public class StepGeom_Array1OfCartesianPoint : IEnumerable<StepGeom_CartesianPoint>, IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable during a
    /// P/Invoke call. It is reset to the zero handle by Dispose, which is how a second Dispose
    /// knows there is nothing left to do.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native array; when false the native memory is not deleted by
    /// this wrapper.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Strong reference to the object a non-owning wrapper came from, so that object stays
    /// reachable for as long as this wrapper is.
    /// </summary>
    protected Object swigParent;

    /// <summary>
    /// Wraps an existing pointer without a parent; every public constructor below chains here with
    /// ownership set to true.
    /// </summary>
    public StepGeom_Array1OfCartesianPoint(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// The parent is stored only for non-owning wrappers; an owning wrapper ignores it.
    /// </summary>
    public StepGeom_Array1OfCartesianPoint(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Lets a null wrapper be passed to native code as a zero pointer instead of throwing on the
    /// field access.
    /// </summary>
    public static HandleRef getCPtr(StepGeom_Array1OfCartesianPoint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path that releases owned native memory if Dispose was never called.
    /// </summary>
    ~StepGeom_Array1OfCartesianPoint() {
      Dispose();
    }

    /// <summary>
    /// Locks on the instance so two concurrent calls cannot both delete. The ownership flag is
    /// cleared before deletion and the handle zeroed afterwards, so any later call finds a zero
    /// handle and skips the body. A non-owning wrapper only forgets its pointer.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
	  if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Array1OfCartesianPoint(swigCPtr);
	  }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so the finalizer is always suppressed after
        // the first Dispose.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Every call creates a fresh iterator over this array, so separate foreach loops do not share
    /// a position.
    /// </summary>
    public IEnumerator<StepGeom_CartesianPoint> GetEnumerator() {
      return new StepGeom_Array1OfCartesianPoint_Iterator(this);
    }
    
    IEnumerator IEnumerable.GetEnumerator() {
      return new StepGeom_Array1OfCartesianPoint_Iterator(this);
    }

    /// <summary>
    /// Builds a new list on each access by walking the array with the enumerator; adding to or
    /// removing from the returned list leaves the array unchanged.
    /// </summary>
    public List<StepGeom_CartesianPoint> elementsAsList {
      get {
        List<StepGeom_CartesianPoint> elements = new List<StepGeom_CartesianPoint>();
        foreach (var i in this) {
          elements.Add(i);
        }
        return elements;
      }
    }

  /// <summary>
  /// Each constructor below creates the native array through a different native overload, takes
  /// ownership of it, and throws if the native call left an exception pending.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfCartesianPoint(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator wrapper is passed as its raw pointer, so a null allocator reaches native code as
  /// a zero pointer.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CartesianPoint_t_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_StepGeom_CartesianPoint_t_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first element is passed as its transient pointer together with the bounds and theUseBuffer
  /// flag; nothing is copied on the managed side.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint(StepGeom_CartesianPoint theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_3(Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfCartesianPoint(StepGeom_CartesianPoint theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_4(Standard.Standard_Transient.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theOther reaches the native constructor as a zero pointer through getCPtr.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint(StepGeom_Array1OfCartesianPoint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Array1OfCartesianPoint__SWIG_5(StepGeom_Array1OfCartesianPoint.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends theValue's pointer along with this array's pointer to the native Init.
  /// </summary>
  public void Init(StepGeom_CartesianPoint theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Init(swigCPtr, Standard.Standard_Transient.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Length call separate native entry points; neither value is computed on the managed
  /// side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper read the index bounds held natively; UpdateLowerBound, UpdateUpperBound and
  /// Resize are the calls that change them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wraps the pointer returned by the native call without owning it and keeps this
  /// array as parent, so disposing the result never deletes native memory and this array stays
  /// reachable while the result is in use.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint Assign(StepGeom_Array1OfCartesianPoint theOther) {
    StepGeom_Array1OfCartesianPoint ret = new StepGeom_Array1OfCartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Assign(swigCPtr, StepGeom_Array1OfCartesianPoint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Assign: the returned wrapper does not own its pointer and holds this array
  /// as its parent.
  /// </summary>
  public StepGeom_Array1OfCartesianPoint Move(StepGeom_Array1OfCartesianPoint theOther) {
    StepGeom_Array1OfCartesianPoint ret = new StepGeom_Array1OfCartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Move__SWIG_0(swigCPtr, StepGeom_Array1OfCartesianPoint.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Assign, element accessors wrap each returned pointer as an owning
  /// StepGeom_CartesianPoint, so every call yields a new managed object.
  /// </summary>
  public StepGeom_CartesianPoint ChangeFirst() {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_ChangeFirst(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CartesianPoint ChangeLast() {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_ChangeLast(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed through unchanged; no range check is done here, and an error reported
  /// natively comes back as the pending exception thrown below.
  /// </summary>
  public StepGeom_CartesianPoint Value(int theIndex) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CartesianPoint ChangeValue(int theIndex) {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is sent as its transient pointer, so a null item becomes a zero pointer.
  /// </summary>
  public void SetValue(int theIndex, StepGeom_CartesianPoint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_SetValue(swigCPtr, theIndex, Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is forwarded as is to the native Resize along with the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_Array1OfCartesianPoint_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
