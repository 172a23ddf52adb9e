/*
 * Exposes a native 3D curve adaptor to C#: each method forwards swigCPtr and its arguments to a
 * matching native entry point in OCCwrapCSharpPINVOKE and hands back the result. After every call
 * the method checks SWIGPendingException.Pending and, if it is set, throws the retrieved
 * exception, so a native error surfaces in C# right after the call that raised it. Object results
 * such as points, vectors, conics, Bezier and BSpline curves and trimmed curves come back as new
 * wrappers built from the returned pointer with true for cMemoryOwn. D0 to D3 and Intervals
 * instead write into objects the caller passes in. All instance members are virtual, so subclasses
 * can replace any of them.
 */
namespace OCC.Adaptor3d {
using System;

/// <summary>
/// Derives from Standard_Transient, so instances can be passed wherever that base is accepted, for
/// example to DownCast. Other wrappers such as Adaptor3d_CurveOnSurface read its native pointer
/// through Standard_Transient.getCPtr.
/// </summary>
public class Adaptor3d_Curve : OCC.Standard.Standard_Transient {
 /// <summary>
 /// Wraps an existing native pointer: cPtr and cMemoryOwn go straight to the base class, and the
 /// rest of this class reaches that pointer through swigCPtr.
 /// </summary>
 public Adaptor3d_Curve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
 }

  protected  override void disposeUnused()
  {


  }
  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }
  /// <summary>
  /// Static, so it needs no native instance; the string comes from the native side and is returned
  /// only when no exception is pending.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FirstParameter and LastParameter give the bounds of the parameter range; U in Value, D0 to D3
  /// and DN, and First and Last in Trim, are read on this scale.
  /// </summary>
  public virtual double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an int and is cast to GeomAbs_Shape, so the C# enum's member
  /// values must match the native numbering. NbIntervals and Intervals send S back the same way
  /// through (int)S.
  /// </summary>
  public virtual OCC.GeomAbs.GeomAbs_Shape Continuity() {
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Continuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbIntervals(OCC.GeomAbs.GeomAbs_Shape S) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbIntervals(swigCPtr, (int)S);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is marked ref but is never reassigned here: only its native pointer is passed, so the values
  /// land in the array object the caller already holds, and that object must exist before the call.
  /// NbIntervals with the same S gives the interval count.
  /// </summary>
  public virtual void Intervals(ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Intervals(swigCPtr, OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper rather than changing this curve. The wrapper is built from the returned
  /// pointer before the pending check, so if an error is pending that wrapper is dropped and the
  /// exception is thrown instead.
  /// </summary>
  public virtual Adaptor3d_Curve Trim(double First, double Last, double Tol) {
    Adaptor3d_Curve ret = new Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Trim(swigCPtr, First, Last, Tol), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsPeriodic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Check IsPeriodic first; what Period returns for a non-periodic curve is decided on the native
  /// side.
  /// </summary>
  public virtual double Period() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Period(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a fresh gp_Pnt wrapper on every call. D0 gives the same point but writes it into a
  /// caller-owned gp_Pnt, so no new C# object is created.
  /// </summary>
  public virtual OCC.gp.gp_Pnt Value(double U) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Value(swigCPtr, U), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void D0(double U, ref OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D0(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1, D2 and D3 follow D0: P and each vector are passed by native pointer and their ref is not
  /// reassigned. The caller therefore supplies constructed objects, which receive the point and
  /// then the first, second and third derivatives in order.
  /// </summary>
  public virtual void D1(double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D1(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V1, ref OCC.gp.gp_Vec V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D2(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V1), OCC.gp.gp_Vec.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V1, ref OCC.gp.gp_Vec V2, ref OCC.gp.gp_Vec V3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D3(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V1), OCC.gp.gp_Vec.getCPtr(V2), OCC.gp.gp_Vec.getCPtr(V3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// N goes through unchanged; for example, DN(u, 2) requests the order-2 derivative vector at u as
  /// a new gp_Vec wrapper.
  /// </summary>
  public virtual OCC.gp.gp_Vec DN(double U, int N) {
    OCC.gp.gp_Vec ret = new OCC.gp.gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_DN(swigCPtr, U, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a 3D distance R3d into a parameter-space value computed natively for this curve; R3d
  /// is passed unchanged.
  /// </summary>
  public virtual double Resolution(double R3d) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Resolution(swigCPtr, R3d);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast from int like Continuity; the returned kind tells which of Line, Circle, Ellipse,
  /// Hyperbola, Parabola, Bezier, BSpline or OffsetCurve describes this curve.
  /// </summary>
  public virtual OCC.GeomAbs.GeomAbs_CurveType GetCurveType() {
    OCC.GeomAbs.GeomAbs_CurveType ret = (OCC.GeomAbs.GeomAbs_CurveType)OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_GetCurveType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of these geometry accessors wraps the returned native object in a new C# instance with
  /// true for cMemoryOwn, so every call yields a distinct wrapper.
  /// </summary>
  public virtual OCC.gp.gp_Lin Line() {
    OCC.gp.gp_Lin ret = new OCC.gp.gp_Lin(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Line(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Circ Circle() {
    OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Circle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Elips Ellipse() {
    OCC.gp.gp_Elips ret = new OCC.gp.gp_Elips(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Ellipse(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Hypr Hyperbola() {
    OCC.gp.gp_Hypr ret = new OCC.gp.gp_Hypr(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Hyperbola(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Parab Parabola() {
    OCC.gp.gp_Parab ret = new OCC.gp.gp_Parab(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Parabola(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Degree, IsRational, NbPoles and NbKnots return plain values straight from the native call,
  /// with no wrapper allocated.
  /// </summary>
  public virtual int Degree() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Degree(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsRational() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsRational(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbPoles() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbPoles(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int NbKnots() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbKnots(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.Geom.Geom_BezierCurve Bezier() {
    OCC.Geom.Geom_BezierCurve ret = new OCC.Geom.Geom_BezierCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Bezier(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.Geom.Geom_BSplineCurve BSpline() {
    OCC.Geom.Geom_BSplineCurve ret = new OCC.Geom.Geom_BSplineCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_BSpline(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.Geom.Geom_OffsetCurve OffsetCurve() {
    OCC.Geom.Geom_OffsetCurve ret = new OCC.Geom.Geom_OffsetCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_OffsetCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: T's native pointer is read through Standard_Transient.getCPtr, and the pointer that
  /// the native DownCast returns is wrapped as an Adaptor3d_Curve with true for cMemoryOwn.
  /// </summary>
  public static Adaptor3d_Curve DownCast(OCC.Standard.Standard_Transient T) {
    Adaptor3d_Curve ret = new Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like get_type_name; returns a new Standard_Type wrapper for this class's native type
  /// descriptor.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with a freshly created native object. The base constructor
  /// has therefore already run when the pending check in this body throws on a native failure.
  /// </summary>
  public Adaptor3d_Curve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Adaptor3d_Curve(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
