/*
 * Wraps a native array of gp_XY values held behind swigCPtr, exposing its bounds, element access,
 * resizing and copying. Enumeration builds a new TColgp_Array1OfXY_Iterator on each call, and
 * elementsAsList drains one into a List. Element getters return either an owned gp_XY wrapper
 * (Value) or a non-owning CRef that keeps this array reachable as its parent (ChangeFirst,
 * ChangeLast, ChangeValue). Every native call is followed by a check that rethrows a pending
 * native exception, so index or bound errors raised natively surface as .NET exceptions. Dispose
 * deletes the native array only when this wrapper owns it.
 */
namespace OCC.TColgp {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class TColgp_Array1OfXY : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<OCC.gp.gp_XY> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for arrays built by the public constructors; false for wrappers returned by Assign and
  /// Move, which must not delete the native object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable while a non-owning wrapper exists.
  /// </summary>
  protected object swigParent;

  public TColgp_Array1OfXY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false.
  /// </summary>
  public TColgp_Array1OfXY(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null array to a native call sends a zero pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(TColgp_Array1OfXY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColgp_Array1OfXY() {
    Dispose();
  }

  /// <summary>
  /// Frees the native array once, then zeroes the handle; calls on this wrapper afterwards pass a
  /// zero pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColgp_Array1OfXY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Each call creates a fresh native iterator, so every foreach starts at the first element.
    /// </summary>
    public IEnumerator<OCC.gp.gp_XY> GetEnumerator() {
	return new TColgp_Array1OfXY_Iterator(this);
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
	return new TColgp_Array1OfXY_Iterator(this);
    }
    /// <summary>
    /// foreach disposes the iterator when the loop ends. Each item is an owned wrapper from the
    /// iterator's Value, so an array of three elements yields a new list of three separate wrappers
    /// on every read of this property.
    /// </summary>
    public List<OCC.gp.gp_XY> elementsAsList {
	get {
	    List<OCC.gp.gp_XY> list = new List<OCC.gp.gp_XY>();
		foreach (OCC.gp.gp_XY item in this) {
		    list.Add(item);
     	}
	    return list;
     }
    }

  /// <summary>
  /// Creates an owned native array through the parameterless native constructor.
  /// </summary>
  public TColgp_Array1OfXY() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLower and theUpper are the index bounds the native array is created with, and the later
  /// index arguments go through those bounds.
  /// </summary>
  public TColgp_Array1OfXY(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the previous constructor, with the native allocator passed by pointer.
  /// </summary>
  public TColgp_Array1OfXY(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XY_t theAlloc, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_gp_XY_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theBegin is passed by its native pointer along with the bounds and theUseBuffer, and the new
  /// native array is owned here.
  /// </summary>
  public TColgp_Array1OfXY(OCC.gp.gp_XY theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_3(OCC.gp.gp_XY.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_Array1OfXY(OCC.gp.gp_XY theBegin, int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_4(OCC.gp.gp_XY.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther's native pointer.
  /// </summary>
  public TColgp_Array1OfXY(TColgp_Array1OfXY theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_Array1OfXY__SWIG_5(TColgp_Array1OfXY.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theValue to the native Init call on this array.
  /// </summary>
  public void Init(OCC.gp.gp_XY theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Init(swigCPtr, OCC.gp.gp_XY.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its native object and holds this array as parent, so
  /// disposing it deletes nothing and keeps this array alive.
  /// </summary>
  public TColgp_Array1OfXY Assign(TColgp_Array1OfXY theOther) {
    TColgp_Array1OfXY ret = new TColgp_Array1OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Assign(swigCPtr, TColgp_Array1OfXY.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper tied to this array as parent, as Assign does.
  /// </summary>
  public TColgp_Array1OfXY Move(TColgp_Array1OfXY theOther) {
    TColgp_Array1OfXY ret = new TColgp_Array1OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Move__SWIG_0(swigCPtr, TColgp_Array1OfXY.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The CRef result does not own its native pointer, and its parent reference to this array keeps
  /// the array from being collected while it is held.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeFirst() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  public OCC.gp.gp_XY.CRef ChangeLast() {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// Returns an owned wrapper; index checking, if any, happens natively and surfaces through the
  /// pending exception check.
  /// </summary>
  public OCC.gp.gp_XY Value(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning reference into this array at theIndex, wrapped in CRef.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// theItem is passed by native pointer; a null item becomes a zero pointer via getCPtr.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_SetValue(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes only the lower bound through the native call; the pending exception check reports
  /// native failures.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_UpdateLowerBound(swigCPtr, theLower);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_UpdateUpperBound(swigCPtr, theUpper);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToCopyData is passed through to the native resize along with the new bounds.
  /// </summary>
  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes straight from the native array.
  /// </summary>
  public bool IsDeletable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_Array1OfXY_IsDeletable(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
