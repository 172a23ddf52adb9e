/*
 * Exposes a native parametric surface to managed code. Each method passes the wrapped native
 * pointer swigCPtr and its arguments to a matching entry point in OCCwrapCSharpPINVOKE. It then
 * checks SWIGPendingException, so an error left by the native call is thrown as a managed
 * exception before any result is returned. Objects that come back as native pointers are wrapped
 * with ownership set to true. The evaluation methods D0 to D3 instead write into objects the
 * caller supplies, passing only their native pointers.
 */
namespace OCC.Geom
{
using System;

using OCC.Standard;
using OCC.GeomAbs;
using OCC.gp;

public class Geom_Surface : Geom_Geometry {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether this wrapper takes
  /// responsibility for the native object; every method below that builds a wrapper from a native
  /// result passes true.
  /// </summary>
  public Geom_Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Works on this surface itself and returns nothing, whereas UReversed hands back a separate
  /// wrapped surface.
  /// </summary>
  public virtual void UReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReverse(swigCPtr);
    // Any error the native call left pending is retrieved and thrown here, so a failure surfaces
    // before the method returns; the same check follows every native call in these wrappers.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Surface UReversed() {
    // The result is wrapped as the base Geom_Surface whatever its native kind, and with ownership
    // true, so the new wrapper is responsible for that native object; DownCast is the way to reach
    // a derived wrapper type.
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double UReversedParameter(double U) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UReversedParameter(swigCPtr, U);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void VReverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Surface VReversed() {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double VReversedParameter(double V) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VReversedParameter(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U and V are passed by reference and overwritten by the native call, so the caller's variables
  /// change and nothing is returned.
  /// </summary>
  public virtual void TransformParameters(ref double U, ref double V, gp_Trsf T) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_TransformParameters(swigCPtr, ref U, ref V, gp_Trsf.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp_GTrsf2d ParametricTransformation(gp_Trsf T) {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_ParametricTransformation(swigCPtr, gp_Trsf.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes the U range into U1 and U2 and the V range into V1 and V2 through the
  /// ref parameters.
  /// </summary>
  public virtual void Bounds(ref double U1, ref double U2, ref double V1, ref double V2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Bounds(swigCPtr, ref U1, ref U2, ref V1, ref V2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsUClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsUClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsVClosed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsVClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsUPeriodic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsUPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double UPeriod() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UPeriod(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsVPeriodic() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsVPeriodic(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double VPeriod() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VPeriod(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the curve at constant U as a new owned wrapper typed as the base Geom_Curve; VIso does
  /// the same at constant V.
  /// </summary>
  public virtual Geom_Curve UIso(double U) {
    Geom_Curve ret = new Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_UIso(swigCPtr, U), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Geom_Curve VIso(double V) {
    Geom_Curve ret = new Geom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_VIso(swigCPtr, V), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GeomAbs_Shape Continuity() {
    // The native result comes back as an integer and is cast to GeomAbs_Shape, so its value must
    // match a member of that enum.
    GeomAbs_Shape ret = (GeomAbs_Shape)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Continuity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N is passed straight through to the native test for U; IsCNv passes it for V in the same way.
  /// </summary>
  public virtual bool IsCNu(int N) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsCNu(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsCNv(int N) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_IsCNv(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of P is passed, so P must already refer to an existing gp_Pnt; the
  /// native call writes the point at (U, V) into that object, and the ref variable itself is never
  /// reassigned.
  /// </summary>
  public virtual void D0(double U, double V, ref gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D0(swigCPtr, U, V, gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as D0: the point and both vectors are written into objects the caller already
  /// holds.
  /// </summary>
  public virtual void D1(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D1(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D2(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills one point and nine vectors in place, each of which must already exist before the call.
  /// </summary>
  public virtual void D3(double U, double V, ref gp_Pnt P, ref gp_Vec D1U, ref gp_Vec D1V, ref gp_Vec D2U, ref gp_Vec D2V, ref gp_Vec D2UV, ref gp_Vec D3U, ref gp_Vec D3V, ref gp_Vec D3UUV, ref gp_Vec D3UVV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_D3(swigCPtr, U, V, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(D1U), gp_Vec.getCPtr(D1V), gp_Vec.getCPtr(D2U), gp_Vec.getCPtr(D2V), gp_Vec.getCPtr(D2UV), gp_Vec.getCPtr(D3U), gp_Vec.getCPtr(D3V), gp_Vec.getCPtr(D3UUV), gp_Vec.getCPtr(D3UVV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike D1 to D3, returns its single result as a new owned gp_Vec instead of writing into a
  /// caller's object.
  /// </summary>
  public virtual gp_Vec DN(double U, double V, int Nu, int Nv) {
    gp_Vec ret = new gp_Vec(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, unlike D0, and returns the point as a new owned gp_Pnt rather than filling one
  /// the caller provides.
  /// </summary>
  public gp_Pnt Value(double U, double V) {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_Value(swigCPtr, U, V), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through to the native call; the overload without it calls a separate native
  /// entry point.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base class member rather than overriding it; the class
  /// named in the call decides which version runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native down-cast and wraps the pointer that comes back with
  /// ownership true.
  /// </summary>
  public static new Geom_Surface DownCast(Standard_Transient T) {
    Geom_Surface ret = new Geom_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class as a new owned Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
