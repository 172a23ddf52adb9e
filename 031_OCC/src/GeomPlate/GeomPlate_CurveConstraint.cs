/*
 * Wraps a native plate curve constraint as a managed object. Every member forwards to a native
 * function in OCCwrapCSharpPINVOKE, passing the swigCPtr handle inherited from Standard_Transient.
 * Each member then checks SWIGPendingException, so an error recorded by the native call is
 * rethrown here as a managed exception. Each constructor overload calls its own native creation
 * function, and the resulting object is owned by the wrapper. The remaining members read or change
 * the native constraint, or evaluate it at a parameter U, with no validation on the managed side.
 */
namespace OCC.GeomPlate {
 using System;
 
 /// <summary>
 /// Gets its native handle and lifetime handling from Standard_Transient, since swigCPtr is used
 /// below but never declared in this class.
 /// </summary>
 public class GeomPlate_CurveConstraint : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base whether this wrapper is
  /// responsible for the native object, and each public constructor below passes true.
  /// </summary>
  public GeomPlate_CurveConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native constraint through the parameterless native entry point. The Pending check
  /// right after the chained call turns a stored native error into a managed exception before the
  /// caller receives the object.
  /// </summary>
  public GeomPlate_CurveConstraint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest overload: the boundary curve handle, the order, the point count and the distance,
  /// angle and curvature tolerances are passed to the native side unchanged.
  /// </summary>
  public GeomPlate_CurveConstraint(OCC.Adaptor3d.Adaptor3d_Curve Boundary, int Order, int NPt, double TolDist, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(Boundary), Order, NPt, TolDist, TolAng, TolCurv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops trailing tolerances and calls a separate native creation function.
  /// Any value used for an omitted argument is therefore chosen natively, not here.
  /// </summary>
  public GeomPlate_CurveConstraint(OCC.Adaptor3d.Adaptor3d_Curve Boundary, int Order, int NPt, double TolDist, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(Boundary), Order, NPt, TolDist, TolAng), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_CurveConstraint(OCC.Adaptor3d.Adaptor3d_Curve Boundary, int Order, int NPt, double TolDist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(Boundary), Order, NPt, TolDist), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_CurveConstraint(OCC.Adaptor3d.Adaptor3d_Curve Boundary, int Order, int NPt) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(Boundary), Order, NPt), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomPlate_CurveConstraint(OCC.Adaptor3d.Adaptor3d_Curve Boundary, int Order) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GeomPlate_CurveConstraint__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(Boundary), Order), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetOrder, Order, SetNbPoints and NbPoints pass values straight through with no managed range
  /// check. A rejected value only surfaces if the native call reports it through the pending
  /// exception.
  /// </summary>
  public void SetOrder(int Order) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetOrder(swigCPtr, Order);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Order() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_Order(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_NbPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNbPoints(int NewNb) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetNbPoints(swigCPtr, NewNb);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three criterion setters each pass a Law_Function by its handle only. No field keeps a
  /// managed reference to G0Crit, G1Crit or G2Crit, so their lifetime is not tied to this wrapper.
  /// </summary>
  public void SetG0Criterion(OCC.Law.Law_Function G0Crit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetG0Criterion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(G0Crit));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetG1Criterion(OCC.Law.Law_Function G1Crit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetG1Criterion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(G1Crit));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetG2Criterion(OCC.Law.Law_Function G2Crit) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetG2Criterion(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(G2Crit));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// G0Criterion, G1Criterion and G2Criterion evaluate natively at U. U is passed unchanged, with
  /// no clamp to the range between FirstParameter and LastParameter on the managed side.
  /// </summary>
  public double G0Criterion(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_G0Criterion(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double G1Criterion(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_G1Criterion(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double G2Criterion(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_G2Criterion(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FirstParameter, LastParameter and Length each return a double straight from the native object
  /// after the pending-error check.
  /// </summary>
  public double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false and this constraint passed as its parent. The curve
  /// getters further down instead wrap their results with ownership true.
  /// </summary>
  public OCC.GeomLProp.GeomLProp_SLProps LPropSurf(double U) {
    OCC.GeomLProp.GeomLProp_SLProps ret = new OCC.GeomLProp.GeomLProp_SLProps(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_LPropSurf(swigCPtr, U), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only P's handle reaches native code, so the point at U is written into the object P already
  /// refers to. The ref modifier never makes P refer to a different object.
  /// </summary>
  public void D0(double U, ref OCC.gp.gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_D0(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 fills P, V1 and V2. D2 below fills P and the five vectors V1 to V5. Both work the same way
  /// as D0, through the handles of objects the caller supplies.
  /// </summary>
  public void D1(double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V1, ref OCC.gp.gp_Vec V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_D1(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V1), OCC.gp.gp_Vec.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V1, ref OCC.gp.gp_Vec V2, ref OCC.gp.gp_Vec V3, ref OCC.gp.gp_Vec V4, ref OCC.gp.gp_Vec V5) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_D2(swigCPtr, U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V1), OCC.gp.gp_Vec.getCPtr(V2), OCC.gp.gp_Vec.getCPtr(V3), OCC.gp.gp_Vec.getCPtr(V4), OCC.gp.gp_Vec.getCPtr(V5));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call constructs a new managed wrapper that owns the native handle it receives.
  /// Curve2dOnSurf and ProjectedCurve follow the same pattern.
  /// </summary>
  public OCC.Adaptor3d.Adaptor3d_Curve Curve3d() {
    OCC.Adaptor3d.Adaptor3d_Curve ret = new OCC.Adaptor3d.Adaptor3d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_Curve3d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the 2D curve by handle. SetProjectedCurve below does the same and also passes TolU and
  /// TolV unchanged.
  /// </summary>
  public void SetCurve2dOnSurf(OCC.Geom2d.Geom2d_Curve Curve2d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetCurve2dOnSurf(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve2d));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Geom2d.Geom2d_Curve Curve2dOnSurf() {
    OCC.Geom2d.Geom2d_Curve ret = new OCC.Geom2d.Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_Curve2dOnSurf(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProjectedCurve(OCC.Adaptor2d.Adaptor2d_Curve2d Curve2d, double TolU, double TolV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_SetProjectedCurve(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve2d), TolU, TolV);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Adaptor2d.Adaptor2d_Curve2d ProjectedCurve() {
    OCC.Adaptor2d.Adaptor2d_Curve2d ret = new OCC.Adaptor2d.Adaptor2d_Curve2d(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_ProjectedCurve(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the native type name can be read without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side performs the cast. The result is always a new owning wrapper, so the managed
  /// reference returned is never null whatever T is.
  /// </summary>
  public static GeomPlate_CurveConstraint DownCast(OCC.Standard.Standard_Transient T) {
    GeomPlate_CurveConstraint ret = new GeomPlate_CurveConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; returns a new owning wrapper around the native type descriptor.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.GeomPlate_CurveConstraint_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
