/*
 * Exposes a native 2D parametric curve to C#. It covers queries on the parameter range, closure,
 * periodicity and continuity, point and derivative evaluation at a parameter U, reversal, and
 * transformed parameters. Each method passes swigCPtr and the native pointers of its arguments to
 * OCCwrapCSharpPINVOKE, then checks SWIGPendingException and throws any pending native exception
 * before returning. Results come back as plain values, as new wrappers marked with cMemoryOwn
 * true, or, for D0 through D3, as writes into objects the caller already holds. Most instance
 * members are virtual so subclasses can override them, while the static members hide the base
 * versions with new.
 */
using System;

namespace OCC.Geom2d {
public class Geom2d_Curve : Geom2d_Geometry {
  /// <summary>
  /// Wraps an existing native pointer and passes cMemoryOwn up unchanged; Reversed and DownCast
  /// here pass true.
  /// </summary>
  public Geom2d_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  /// <summary>
  /// Empty override, so this level adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only forwards to checkTransientInheritance; it adds no check here.
  /// </summary>
  private  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Changes this curve's own native object, so every wrapper sharing swigCPtr sees the change.
  /// Reversed below returns a separate wrapper instead.
  /// </summary>
  public virtual void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps U to a parameter value through the native curve without changing the curve itself.
  /// </summary>
  public virtual double ReversedParameter(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_ReversedParameter(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U is passed by value, but T only by its native pointer, so T must already hold a gp_Trsf2d.
  /// </summary>
  public virtual double TransformedParameter(double U, OCC.gp.gp_Trsf2d T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_TransformedParameter(swigCPtr, U, OCC.gp.gp_Trsf2d.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double ParametricTransformation(OCC.gp.gp_Trsf2d T) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_ParametricTransformation(swigCPtr, OCC.gp.gp_Trsf2d.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Reverse, this leaves the current wrapper's curve as is and wraps the returned pointer
  /// in a new Geom2d_Curve with cMemoryOwn true. The wrapper is typed Geom2d_Curve whatever kind of
  /// curve the native side returns.
  /// </summary>
  public Geom2d_Curve Reversed() {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FirstParameter and LastParameter come from separate native calls, so a caller reading both
  /// gets two independent values.
  /// </summary>
  public virtual double FirstParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_FirstParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double LastParameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_LastParameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsClosed and IsPeriodic are separate native queries, and this code derives neither from the
  /// other.
  /// </summary>
  public virtual bool IsClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsPeriodic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Period() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Period(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an integer cast to GeomAbs_Shape with no range test. An integer outside
  /// the enum's named members would pass through as an unnamed enum value.
  /// </summary>
  public virtual OCC.GeomAbs.GeomAbs_Shape Continuity() {
    OCC.GeomAbs.GeomAbs_Shape ret = (OCC.GeomAbs.GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Continuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N goes to the native side unchanged, and nothing is checked in C#.
  /// </summary>
  public virtual bool IsCN(int N) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_IsCN(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is passed by ref, but only its native pointer travels. The native call writes into P's
  /// existing object and the ref variable is never reassigned, so P must already hold a gp_Pnt2d.
  /// </summary>
  public virtual void D0(double U, ref OCC.gp.gp_Pnt2d P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D0(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the D0 pattern and adds the first derivative into V1. D2 and D3 add V2 and then V3,
  /// one caller-held output per extra order.
  /// </summary>
  public virtual void D1(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D1(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D2(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref OCC.gp.gp_Pnt2d P, ref OCC.gp.gp_Vec2d V1, ref OCC.gp.gp_Vec2d V2, ref OCC.gp.gp_Vec2d V3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_D3(swigCPtr, U, OCC.gp.gp_Pnt2d.getCPtr(P), OCC.gp.gp_Vec2d.getCPtr(V1), OCC.gp.gp_Vec2d.getCPtr(V2), OCC.gp.gp_Vec2d.getCPtr(V3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D1 to D3, this returns a new gp_Vec2d with cMemoryOwn true rather than filling a caller
  /// object. N is passed through unchecked.
  /// </summary>
  public virtual OCC.gp.gp_Vec2d DN(double U, int N) {
    OCC.gp.gp_Vec2d ret = new OCC.gp.gp_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DN(swigCPtr, U, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new gp_Pnt2d wrapper on every call, whereas D0 fills a point the caller already
  /// holds. D0 lets one object be reused across many evaluations.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value(double U) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_Value(swigCPtr, U), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload forwards theDepth, while the next one leaves depth to the native side.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and new, so it hides Geom2d_Geometry's version, and the type named at the call site
  /// picks which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns in a new Geom2d_Curve marked with cMemoryOwn
  /// true.
  /// </summary>
  public static new Geom2d_Curve DownCast(OCC.Standard.Standard_Transient T) {
    Geom2d_Curve ret = new Geom2d_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Curve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
