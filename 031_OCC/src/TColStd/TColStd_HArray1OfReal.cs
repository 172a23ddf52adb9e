/*
 * Wraps a native one-dimensional array of doubles with a movable index range inside a transient
 * object. Constructors create and own the native array. Each method sends swigCPtr and its
 * arguments through a single native call, then rethrows any exception left pending on the native
 * side. Scalar reads return copies, while Array1 and ChangeArray1 return non-owning views of the
 * whole array.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HArray1OfReal : Standard_Transient {
  /// <summary>
  /// When cMemoryOwn is true this wrapper takes responsibility for the native object; when it is
  /// false, the creator keeps it.
  /// </summary>
  public TColStd_HArray1OfReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
  /// theLower and theUpper give the index range and theValue is the fill value. All three go
  /// directly to the native constructor, and the wrapper owns the result.
  /// </summary>
  public TColStd_HArray1OfReal(int theLower, int theUpper, double theValue) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfReal__SWIG_0(theLower, theUpper, theValue), true) {
    // Rethrows an exception the native constructor left pending, so a failure surfaces from this
    // constructor and not from a later call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfReal(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfReal__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's pointer is sent, so its wrapper keeps ownership.
  /// </summary>
  public TColStd_HArray1OfReal(TColStd_Array1OfReal theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfReal__SWIG_2(TColStd_Array1OfReal.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_Array1OfReal Array1() {
    // The view is created with false and will not free the native array. It depends on memory
    // owned by this object, which is passed in with it.
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColStd_Array1OfReal ChangeArray1() {
    // Gives the same non-owning view as Array1, but through the native ChangeArray1 entry point.
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Value(int theIndex) {
    double ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ChangeValue(int theIndex) {
    // The double is returned by value, so changing the result does not touch the array; SetValue
    // is the way to write an element.
    double ret = OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, double theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HArray1OfReal DownCast(Standard_Transient T) {
    // Builds a new owning wrapper over the pointer the native DownCast returns, distinct from T.
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // The returned type descriptor wrapper owns its native pointer.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
