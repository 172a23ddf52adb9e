/*
 * Exposes a native array of general curve handles to managed code, with each member forwarding
 * swigCPtr and its arguments to a single OCCwrapCSharpPINVOKE function. After every native call
 * the binding layer's pending exception, if set, is retrieved and thrown, so failures appear as
 * managed exceptions at the call that caused them. Element access goes through Value, ChangeValue
 * and SetValue by index, and the index bounds come from Lower and Upper. Array1 and ChangeArray1
 * hand out array wrappers built with the ownership flag set to false, while the other
 * wrapper-returning members set it to true.
 */
using System;

namespace OCC.TColGeom {
public class TColGeom_HArray1OfCurve : OCC.Standard.Standard_Transient {
  public TColGeom_HArray1OfCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override is empty, so disposing this wrapper runs no extra step defined here.
  /// </summary>
  protected override void disposeUnused() {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Because the this(...) initializer runs first, the new native pointer is wrapped as owned
  /// before the pending-exception check in the body can throw.
  /// </summary>
  public TColGeom_HArray1OfCurve(int theLower, int theUpper, OCC.Geom.Geom_Curve theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfCurve__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_HArray1OfCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of theOther reaches the native constructor.
  /// </summary>
  public TColGeom_HArray1OfCurve(TColGeom_Array1OfCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfCurve__SWIG_2(TColGeom_Array1OfCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfCurve Array1() {
    // The wrapper is created with false and this, so it is not flagged as owning the native array,
    // in contrast to the owning wrappers the constructors create.
    TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColGeom_Array1OfCurve ChangeArray1() {
    TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Curve Value(int theIndex) {
    // Each call wraps the returned pointer anew with ownership set to true, so two calls give two
    // separate managed objects.
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_Curve ChangeValue(int theIndex) {
    OCC.Geom.Geom_Curve ret = new OCC.Geom.Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, OCC.Geom.Geom_Curve theItem) {
    // Only the native pointer of theItem is passed, and theIndex gets no check in C#, so a native
    // error for either one is reported through the check below.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new TColGeom_HArray1OfCurve DownCast(OCC.Standard.Standard_Transient T) {
    // A new wrapper is always built from the native result, so the return value is never a C#
    // null.
    TColGeom_HArray1OfCurve ret = new TColGeom_HArray1OfCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // new static hides the base TypeOf and returns a wrapper, flagged as owning, around the native
    // type descriptor for this array class.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
