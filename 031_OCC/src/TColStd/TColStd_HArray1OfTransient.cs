/*
 * Wraps a native one-dimensional array of transient object handles inside a transient object.
 * Constructors create the native array and own it. Every method forwards swigCPtr and its
 * arguments to one native call and then rethrows any pending native exception. Unlike the list and
 * whole-array views, elements read through Value and ChangeValue come back as owning
 * Standard_Transient wrappers. Whole-array views from Array1 and ChangeArray1 do not own the
 * memory they refer to.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HArray1OfTransient : Standard_Transient {
  /// <summary>
  /// A true cMemoryOwn makes this wrapper responsible for the native object; with false, the
  /// creator keeps it.
  /// </summary>
  public TColStd_HArray1OfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theValue's pointer is passed as the fill element, and the caller's wrapper still owns it. The
  /// new array wrapper owns its native object.
  /// </summary>
  public TColStd_HArray1OfTransient(int theLower, int theUpper, Standard_Transient theValue) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfTransient__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) {
    // Rethrows an exception left pending by the native constructor, so a failed construction is
    // reported to this caller.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfTransient(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfTransient__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's pointer crosses over, so theOther keeps its own ownership.
  /// </summary>
  public TColStd_HArray1OfTransient(TColStd_Array1OfTransient theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfTransient__SWIG_2(TColStd_Array1OfTransient.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfTransient Array1() {
    // The view is made with false and never frees the native array. It refers to memory held by
    // this object, which is passed along with it.
    TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfTransient ChangeArray1() {
    // Gives the same non-owning view as Array1, but through the native ChangeArray1 entry point.
    TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Transient Value(int theIndex) {
    // The element is wrapped with ownership true, so each call yields a separate owning wrapper.
    // It is typed only as the base Standard_Transient.
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard_Transient ChangeValue(int theIndex) {
    // Like Value, this returns an owning base-typed wrapper, here from the native ChangeValue
    // entry point.
    Standard_Transient ret = new Standard_Transient(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, Standard_Transient theItem) {
    // Only theItem's pointer is passed, so the caller's wrapper keeps its ownership.
    OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HArray1OfTransient DownCast(Standard_Transient T) {
    // Wraps the native DownCast result in a new owning wrapper rather than returning T.
    TColStd_HArray1OfTransient ret = new TColStd_HArray1OfTransient(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // The type descriptor wrapper owns its native pointer.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
