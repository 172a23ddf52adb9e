/*
 * Wraps a native one-dimensional integer array with a movable index range inside a transient
 * object. Each constructor creates the native object and keeps ownership of its pointer. Each
 * method passes swigCPtr and its arguments to one native call in OCCwrapCSharpPINVOKE, then
 * rethrows any exception the native side left pending. Array1 and ChangeArray1 return views that
 * do not own the native array, while DownCast and TypeOf return owning wrappers.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HArray1OfInteger : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true this wrapper becomes responsible
  /// for the native object; when it is false, whoever created the object keeps that duty.
  /// </summary>
  public TColStd_HArray1OfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no cleanup of its own here.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theLower and theUpper set the index range and theValue is the fill value; all three go
  /// straight to the native constructor. Passing true makes the new wrapper own the result.
  /// </summary>
  public TColStd_HArray1OfInteger(int theLower, int theUpper, int theValue) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfInteger__SWIG_0(theLower, theUpper, theValue), true) {
    // The native call reports failure by leaving a pending exception. Checking right after the
    // call rethrows it here, so a failed construction reaches the caller of this constructor and
    // not some later call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfInteger(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfInteger__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's pointer is passed, so theOther stays owned by its own wrapper.
  /// </summary>
  public TColStd_HArray1OfInteger(TColStd_Array1OfInteger theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfInteger__SWIG_2(TColStd_Array1OfInteger.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfInteger Array1() {
    // The view is created with false, so it never frees the native array. It refers to memory
    // owned by this object, which is passed in with it.
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfInteger ChangeArray1() {
    // Gives the same kind of non-owning view as Array1, but comes from the native ChangeArray1
    // entry point.
    TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Value(int theIndex) {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is returned by value, so assigning to the result leaves the array unchanged; use
  /// SetValue to write an element.
  /// </summary>
  public int ChangeValue(int theIndex) {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HArray1OfInteger DownCast(Standard_Transient T) {
    // Wraps the pointer returned by the native DownCast with ownership true, so the result is a
    // new wrapper distinct from T.
    TColStd_HArray1OfInteger ret = new TColStd_HArray1OfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // The type descriptor wrapper owns its native pointer.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
