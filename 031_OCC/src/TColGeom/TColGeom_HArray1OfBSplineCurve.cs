/*
 * Exposes a native array of B-spline curve handles to managed code through the SWIG P/Invoke
 * layer. Every member passes swigCPtr and its arguments to one OCCwrapCSharpPINVOKE entry point
 * and wraps any pointer that comes back. After each native call, a pending exception recorded by
 * the binding layer is retrieved and thrown, so a native error surfaces as a managed exception
 * right after the call that raised it. Constructors, element getters, DownCast and TypeOf build
 * wrappers with the ownership flag set to true, while Array1 and ChangeArray1 build wrappers with
 * it set to false.
 */
using System;

namespace OCC.TColGeom {
public class TColGeom_HArray1OfBSplineCurve : OCC.Standard.Standard_Transient {
  public TColGeom_HArray1OfBSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override body is empty, so this class adds no cleanup of its own to the base disposal
  /// path.
  /// </summary>
  protected override void disposeUnused() {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The chained this(...) call runs before the body, so the native array is already created and
  /// wrapped as owned by the time the pending-exception check can throw.
  /// </summary>
  public TColGeom_HArray1OfBSplineCurve(int theLower, int theUpper, OCC.Geom.Geom_BSplineCurve theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfBSplineCurve__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_HArray1OfBSplineCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfBSplineCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_HArray1OfBSplineCurve(TColGeom_Array1OfBSplineCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfBSplineCurve__SWIG_2(TColGeom_Array1OfBSplineCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColGeom_Array1OfBSplineCurve Array1() {
    // The wrapper is built with false and a reference to this, so the returned array is not
    // flagged as owning the native storage, unlike the wrappers the constructors return.
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TColGeom_Array1OfBSplineCurve ChangeArray1() {
    // This is built the same non-owning way as Array1 and differs only in the native entry point
    // it calls.
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper cache nothing on the managed side, so every call goes into native code again.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_BSplineCurve Value(int theIndex) {
    // The returned pointer is wrapped with ownership set to true, and each call creates a new
    // managed wrapper.
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Geom.Geom_BSplineCurve ChangeValue(int theIndex) {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, OCC.Geom.Geom_BSplineCurve theItem) {
    // theIndex is passed on unchecked in C#, and any error raised natively for it reaches the
    // caller through the check that follows.
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new TColGeom_HArray1OfBSplineCurve DownCast(OCC.Standard.Standard_Transient T) {
    // The result is always a newly constructed wrapper around whatever pointer the native downcast
    // returns, so callers never receive a C# null from this method.
    TColGeom_HArray1OfBSplineCurve ret = new TColGeom_HArray1OfBSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
