/*
 * Wraps a native one-dimensional array whose elements are integer lists, held in a transient
 * object. Constructors create the native array and own it. Every method forwards swigCPtr to one
 * native call and rethrows a pending native exception before it returns. Element access differs
 * from the scalar arrays: Value and ChangeValue return list wrappers over native memory that this
 * object owns, not copies held in C#. The whole-array views from Array1 and ChangeArray1 work the
 * same way, while DownCast and TypeOf return owning wrappers.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HArray1OfListOfInteger : Standard_Transient {
  /// <summary>
  /// A true cMemoryOwn makes this wrapper responsible for the native object; with false, the
  /// creator keeps that duty.
  /// </summary>
  public TColStd_HArray1OfListOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
  /// Only theValue's pointer is passed as the fill list, so theValue remains owned by its own
  /// wrapper. The new array wrapper owns its native object.
  /// </summary>
  public TColStd_HArray1OfListOfInteger(int theLower, int theUpper, TColStd_ListOfInteger theValue) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfListOfInteger__SWIG_0(theLower, theUpper, TColStd_ListOfInteger.getCPtr(theValue)), true) {
    // Rethrows an exception the native constructor left pending, so a failed construction is
    // reported to this caller.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfListOfInteger(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfListOfInteger__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theOther's pointer only, so theOther keeps its own ownership.
  /// </summary>
  public TColStd_HArray1OfListOfInteger(TColStd_Array1OfListOfInteger theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfListOfInteger__SWIG_2(TColStd_Array1OfListOfInteger.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfListOfInteger Array1() {
    // The view is built with false and will not free the native array. It points into memory owned
    // by this object, which is handed to it as well.
    TColStd_Array1OfListOfInteger ret = new TColStd_Array1OfListOfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfListOfInteger ChangeArray1() {
    // Gives the same non-owning view as Array1, but comes from the native ChangeArray1 entry
    // point.
    TColStd_Array1OfListOfInteger ret = new TColStd_Array1OfListOfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfInteger Value(int theIndex) {
    // The element list is wrapped with false, so it is not freed through this wrapper. The native
    // array owns it, and this object is passed along with it.
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_ListOfInteger ChangeValue(int theIndex) {
    // Gives the same non-owning list wrapper as Value, but from the native ChangeValue entry
    // point.
    TColStd_ListOfInteger ret = new TColStd_ListOfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, TColStd_ListOfInteger theItem) {
    // Only the list's pointer crosses to native code; theItem stays owned by the wrapper the
    // caller holds.
    OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_SetValue(swigCPtr, theIndex, TColStd_ListOfInteger.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HArray1OfListOfInteger DownCast(Standard_Transient T) {
    // Creates a new owning wrapper around the native DownCast result rather than returning T.
    TColStd_HArray1OfListOfInteger ret = new TColStd_HArray1OfListOfInteger(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // The type descriptor wrapper owns its native pointer.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HArray1OfListOfInteger_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
