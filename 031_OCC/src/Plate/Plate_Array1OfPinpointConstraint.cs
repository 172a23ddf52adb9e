/*
 * Wraps a native one-dimensional array of pinpoint constraints in a C# class that can be disposed
 * and enumerated. Each method passes its handle to a matching OCCwrapCSharpPINVOKE entry point. It
 * then rethrows any exception the native layer left pending, so a native failure shows up as a
 * managed exception right after the call. Enumeration creates a
 * Plate_Array1OfPinpointConstraint_Iterator over this array, and elementsAsList drains that
 * iterator into a List. Wrappers built with cMemoryOwn true delete their native object on Dispose;
 * wrappers built with false instead keep a reference to the object that produced them.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCC;

namespace OCC.Plate {
public class Plate_Array1OfPinpointConstraint : global::System.Collections.Generic.IEnumerable<Plate_PinpointConstraint>, global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Dispose sets it to a zero handle, and later Dispose
  /// calls read that zero handle as nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on Dispose. It is cleared before the
  /// delete call, so a repeated Dispose or the finalizer cannot delete the same array twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object a non-owning wrapper came from, which keeps that object reachable for the
  /// garbage collector while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public Plate_Array1OfPinpointConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper frees its own native memory
  /// and needs no parent kept alive.
  /// </summary>
  public Plate_Array1OfPinpointConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into any native call here sends a null
  /// pointer instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(Plate_Array1OfPinpointConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper was never disposed, the garbage collector still reaches Dispose through this
  /// finalizer, and owned native memory is freed.
  /// </summary>
  ~Plate_Array1OfPinpointConstraint() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two Dispose calls on this instance from both passing the handle check and
    // deleting the same native array.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Plate_Array1OfPinpointConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed on every call, even when the handle was already zero, so a
      // disposed wrapper never runs the finalizer again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public global::System.Collections.Generic.IEnumerator<Plate_PinpointConstraint> GetEnumerator() {
    return new Plate_Array1OfPinpointConstraint_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new Plate_Array1OfPinpointConstraint_Iterator(this);
  }

  /// <summary>
  /// Each read builds a new List by running the full enumerator. Elements come from the iterator's
  /// Value, so each one is a separate wrapper built with cMemoryOwn true, not a parented view of
  /// this array.
  /// </summary>
  public global::System.Collections.Generic.List<Plate_PinpointConstraint> elementsAsList { get {
    global::System.Collections.Generic.List<Plate_PinpointConstraint> list = new global::System.Collections.Generic.List<Plate_PinpointConstraint>();
    foreach(Plate_PinpointConstraint value in this) {
      list.Add(value);
    }
    return list;
  } }

  /// <summary>
  /// Each constructor creates the native array through its own native overload and owns the result,
  /// then rethrows any exception queued during construction.
  /// </summary>
  public Plate_Array1OfPinpointConstraint() : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_Array1OfPinpointConstraint(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_Array1OfPinpointConstraint(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t theAlloc, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_2(OCC.SWIG.SWIGTYPE_p_NCollection_AllocatorT_Plate_PinpointConstraint_t.getCPtr(theAlloc), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_Array1OfPinpointConstraint(Plate_PinpointConstraint theBegin, int theLower, int theUpper, bool theUseBuffer) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_3(Plate_PinpointConstraint.getCPtr(theBegin), theLower, theUpper, theUseBuffer), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_Array1OfPinpointConstraint(Plate_PinpointConstraint theBegin, int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_4(Plate_PinpointConstraint.getCPtr(theBegin), theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; through getCPtr a null theOther reaches the native side as a null pointer.
  /// </summary>
  public Plate_Array1OfPinpointConstraint(Plate_Array1OfPinpointConstraint theOther) : this(OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_5(Plate_Array1OfPinpointConstraint.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle of theValue is passed on; this wrapper keeps no reference to the C# object.
  /// </summary>
  public void Init(Plate_PinpointConstraint theValue) {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Init(swigCPtr, Plate_PinpointConstraint.getCPtr(theValue));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assign and Move wrap the pointer returned by the native call as non-owning, with this as
  /// parent. Disposing the result never deletes native memory, and holding it keeps this array
  /// reachable.
  /// </summary>
  public Plate_Array1OfPinpointConstraint Assign(Plate_Array1OfPinpointConstraint theOther) {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Assign(swigCPtr, Plate_Array1OfPinpointConstraint.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_Array1OfPinpointConstraint Move(Plate_Array1OfPinpointConstraint theOther) {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Move__SWIG_0(swigCPtr, Plate_Array1OfPinpointConstraint.getCPtr(theOther)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper inside the returned CRef does not own its native memory and holds this
  /// array as its parent, so the array stays reachable while the CRef is in use.
  /// </summary>
  public Plate_PinpointConstraint.CRef ChangeFirst() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_ChangeFirst(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  public Plate_PinpointConstraint.CRef ChangeLast() {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_ChangeLast(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  /// <summary>
  /// Unlike ChangeValue, Value wraps its result as owning, so disposing the returned object deletes
  /// the native object this call returned.
  /// </summary>
  public Plate_PinpointConstraint Value(int theIndex) {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as ChangeFirst: the wrapper is non-owning, parented to this array, and
  /// returned inside a CRef.
  /// </summary>
  public Plate_PinpointConstraint.CRef ChangeValue(int theIndex) {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  /// <summary>
  /// theItem is passed by handle only; a null theItem reaches the native call as a null pointer.
  /// </summary>
  public void SetValue(int theIndex, Plate_PinpointConstraint theItem) {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_SetValue(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds given to UpdateLowerBound, UpdateUpperBound and Resize are not checked in C#. The only
  /// error path here is the pending-exception check after the native call.
  /// </summary>
  public void UpdateLowerBound(int theLower) {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_UpdateLowerBound(swigCPtr, theLower);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateUpperBound(int theUpper) {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_UpdateUpperBound(swigCPtr, theUpper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Resize(int theLower, int theUpper, bool theToCopyData) {
    OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Resize(swigCPtr, theLower, theUpper, theToCopyData);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDeletable() {
    bool ret = OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_IsDeletable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
