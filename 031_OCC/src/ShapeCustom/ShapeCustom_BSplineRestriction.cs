/*
 * Wraps a native B-spline restriction modification object for managed callers, deriving from
 * ShapeCustom_Modification so it can be passed wherever that base type is accepted. Constructors
 * create the native object and wrap it as owned. Configuration setters, conversion routines and
 * error queries forward swigCPtr, the handle inherited from the base, plus their arguments to
 * OCC.SWIG.OCCwrapCSharpPINVOKE. Each method that calls into that class then checks
 * SWIGPendingException and throws the retrieved exception instead of returning. The static
 * DownCast and TypeOf hide the base versions with new.
 */
using System;

namespace OCC.ShapeCustom {
public class ShapeCustom_BSplineRestriction : ShapeCustom_Modification {
  /// <summary>
  /// Passes the pointer and ownership flag unchanged to the base constructor.
  /// </summary>
  public ShapeCustom_BSplineRestriction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so nothing extra runs through it for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native object with no arguments and wraps it as owned.
  /// </summary>
  public ShapeCustom_BSplineRestriction() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three approximation flags, both tolerances, both continuities, the degree and segment
  /// limits and the Degree and Rational switches go to the native constructor in this order; the
  /// two enums are cast to int.
  /// </summary>
  public ShapeCustom_BSplineRestriction(bool anApproxSurfaceFlag, bool anApproxCurve3dFlag, bool anApproxCurve2dFlag, double aTol3d, double aTol2d, OCC.GeomAbs.GeomAbs_Shape aContinuity3d, OCC.GeomAbs.GeomAbs_Shape aContinuity2d, int aMaxDegree, int aNbMaxSeg, bool Degree, bool Rational) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_1(anApproxSurfaceFlag, anApproxCurve3dFlag, anApproxCurve2dFlag, aTol3d, aTol2d, (int)aContinuity3d, (int)aContinuity2d, aMaxDegree, aNbMaxSeg, Degree, Rational), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor plus aModes, which is passed as a handle through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public ShapeCustom_BSplineRestriction(bool anApproxSurfaceFlag, bool anApproxCurve3dFlag, bool anApproxCurve2dFlag, double aTol3d, double aTol2d, OCC.GeomAbs.GeomAbs_Shape aContinuity3d, OCC.GeomAbs.GeomAbs_Shape aContinuity2d, int aMaxDegree, int aNbMaxSeg, bool Degree, bool Rational, ShapeCustom_RestrictionParameters aModes) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_BSplineRestriction__SWIG_2(anApproxSurfaceFlag, anApproxCurve3dFlag, anApproxCurve2dFlag, aTol3d, aTol2d, (int)aContinuity3d, (int)aContinuity2d, aMaxDegree, aNbMaxSeg, Degree, Rational, OCC.Standard.Standard_Transient.getCPtr(aModes)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean result; UF, UL, VF and VL are passed as given, and only this
  /// overload sends IsOf.
  /// </summary>
  public bool ConvertSurface(OCC.Geom.Geom_Surface aSurface, OCC.Geom.Geom_Surface S, double UF, double UL, double VF, double VL, bool IsOf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertSurface__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSurface), OCC.Standard.Standard_Transient.getCPtr(S), UF, UL, VF, VL, IsOf);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits IsOf and uses a second entry point with the shorter argument list.
  /// </summary>
  public bool ConvertSurface(OCC.Geom.Geom_Surface aSurface, OCC.Geom.Geom_Surface S, double UF, double UL, double VF, double VL) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertSurface__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aSurface), OCC.Standard.Standard_Transient.getCPtr(S), UF, UL, VF, VL);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TolCur is passed by reference into the interop call, so the caller's variable can be both read
  /// and written there; the boolean result is returned unchanged.
  /// </summary>
  public bool ConvertCurve(OCC.Geom.Geom_Curve aCurve, OCC.Geom.Geom_Curve C, bool IsConvert, double First, double Last, ref double TolCur, bool IsOf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurve), OCC.Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur, IsOf);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload without IsOf.
  /// </summary>
  public bool ConvertCurve(OCC.Geom.Geom_Curve aCurve, OCC.Geom.Geom_Curve C, bool IsConvert, double First, double Last, ref double TolCur) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurve), OCC.Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 2d counterpart of ConvertCurve, taking Geom2d_Curve handles; TolCur is again passed by
  /// reference into the call.
  /// </summary>
  public bool ConvertCurve2d(OCC.Geom2d.Geom2d_Curve aCurve, OCC.Geom2d.Geom2d_Curve C, bool IsConvert, double First, double Last, ref double TolCur, bool IsOf) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve2d__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurve), OCC.Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur, IsOf);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ConvertCurve2d(OCC.Geom2d.Geom2d_Curve aCurve, OCC.Geom2d.Geom2d_Curve C, bool IsConvert, double First, double Last, ref double TolCur) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ConvertCurve2d__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurve), OCC.Standard.Standard_Transient.getCPtr(C), IsConvert, First, Last, ref TolCur);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters forward one value to the native object and return nothing; each still throws if an
  /// exception is pending after the call.
  /// </summary>
  public void SetTol3d(double Tol3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetTol3d(swigCPtr, Tol3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTol2d(double Tol2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetTol2d(swigCPtr, Tol2d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a flag from the native object; the three Modify...Flag methods differ only in the entry
  /// point they call.
  /// </summary>
  public bool ModifyApproxSurfaceFlag() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxSurfaceFlag(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ModifyApproxCurve3dFlag() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxCurve3dFlag(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ModifyApproxCurve2dFlag() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_ModifyApproxCurve2dFlag(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GeomAbs_Shape value is cast to int for marshalling; SetContinuity2d below does the same.
  /// </summary>
  public void SetContinuity3d(OCC.GeomAbs.GeomAbs_Shape Continuity3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetContinuity3d(swigCPtr, (int)Continuity3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetContinuity2d(OCC.GeomAbs.GeomAbs_Shape Continuity2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetContinuity2d(swigCPtr, (int)Continuity2d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the integer unchanged; no range check is made on the managed side.
  /// </summary>
  public void SetMaxDegree(int MaxDegree) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetMaxDegree(swigCPtr, MaxDegree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxNbSegments(int MaxNbSegments) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetMaxNbSegments(swigCPtr, MaxNbSegments);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPriority(bool Degree) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetPriority(swigCPtr, Degree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetConvRational(bool Rational) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetConvRational(swigCPtr, Rational);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set to true, so the new wrapper is treated as owning
  /// its native reference.
  /// </summary>
  public ShapeCustom_RestrictionParameters GetRestrictionParameters() {
    ShapeCustom_RestrictionParameters ret = new ShapeCustom_RestrictionParameters(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_GetRestrictionParameters(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes aModes as a handle through Standard_Transient.getCPtr.
  /// </summary>
  public void SetRestrictionParameters(ShapeCustom_RestrictionParameters aModes) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SetRestrictionParameters(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aModes));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each error query returns a double read from the native object, with no managed-side caching.
  /// </summary>
  public double Curve3dError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_Curve3dError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Curve2dError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_Curve2dError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SurfaceError() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_SurfaceError(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns one value and also writes two more through aCurve3dErr and aCurve2dErr, which are
  /// passed by reference into the interop call.
  /// </summary>
  public double MaxErrors(ref double aCurve3dErr, ref double aCurve2dErr) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_MaxErrors(swigCPtr, ref aCurve3dErr, ref aCurve2dErr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native integer count unchanged.
  /// </summary>
  public int NbOfSpan() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_NbOfSpan(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the string produced by the native call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new. This method never returns null: it always builds a new
  /// owning wrapper around whatever pointer the native cast returns.
  /// </summary>
  public static new ShapeCustom_BSplineRestriction DownCast(OCC.Standard.Standard_Transient T) {
    ShapeCustom_BSplineRestriction ret = new ShapeCustom_BSplineRestriction(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf and wraps the returned type descriptor as owned.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_BSplineRestriction_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
