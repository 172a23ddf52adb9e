/*
 * Wraps a native one-dimensional array of Adaptor3d_Curve handles whose index bounds are chosen by
 * the caller. Each call forwards to OCCwrapCSharpPINVOKE and rethrows any pending native error as
 * a managed exception. An instance can be built from bounds, from bounds and a value, or from a
 * GeomPlate_Array1OfHCurve, and all three forms are owned by the wrapper. Elements are read with
 * Value or ChangeValue and written with SetValue, while Array1 and ChangeArray1 return the
 * contents as a GeomPlate_Array1OfHCurve wrapper.
 */
namespace OCC.GeomPlate {
 using System;
 
 public class GeomPlate_HArray1OfHCurve : OCC.Standard.Standard_Transient {
  public GeomPlate_HArray1OfHCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }

  /// <summary>
  /// theLower and theUpper are the index bounds, and theValue is passed by handle as the initial
  /// content.
  /// </summary>
  public GeomPlate_HArray1OfHCurve(int theLower, int theUpper, OCC.Adaptor3d.Adaptor3d_Curve theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_HArray1OfHCurve__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds only: no initial value is passed, so the starting content of each slot is whatever the
  /// native array sets.
  /// </summary>
  public GeomPlate_HArray1OfHCurve(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_HArray1OfHCurve__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the array from an existing GeomPlate_Array1OfHCurve, passed by its handle.
  /// </summary>
  public GeomPlate_HArray1OfHCurve(GeomPlate_Array1OfHCurve theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_HArray1OfHCurve__SWIG_2(GeomPlate_Array1OfHCurve.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Array1 and ChangeArray1 both wrap their result with ownership false and pass this array as
  /// parent, unlike Value and ChangeValue, which return owning wrappers.
  /// </summary>
  public GeomPlate_Array1OfHCurve Array1() {
    GeomPlate_Array1OfHCurve ret = new GeomPlate_Array1OfHCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeomPlate_Array1OfHCurve ChangeArray1() {
    GeomPlate_Array1OfHCurve ret = new GeomPlate_Array1OfHCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length call separate native functions. For this array both count the slots as Upper -
  /// Lower + 1, so bounds 1 and 4 give 4.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the bounds set at construction, which need not start at zero.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theIndex is passed unchanged and runs from Lower to Upper, not from zero. No managed bounds
  /// check is made.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve Value(int theIndex) {
    OCC.Adaptor3d.Adaptor3d_Curve ret = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Adaptor3d.Adaptor3d_Curve ChangeValue(int theIndex) {
    OCC.Adaptor3d.Adaptor3d_Curve ret = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's handle at theIndex. No managed reference to theItem is kept in this wrapper.
  /// </summary>
  public void SetValue(int theIndex, OCC.Adaptor3d.Adaptor3d_Curve theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side performs the cast. A new owning wrapper is created in every case, so the
  /// managed reference returned is never null.
  /// </summary>
  public static GeomPlate_HArray1OfHCurve DownCast(OCC.Standard.Standard_Transient T) {
    GeomPlate_HArray1OfHCurve ret = new GeomPlate_HArray1OfHCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_HArray1OfHCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
