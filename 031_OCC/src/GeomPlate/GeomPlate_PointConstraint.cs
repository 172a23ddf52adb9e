/*
 * Wraps a native point constraint and manages it through the Standard_Transient base. A constraint
 * is built either from a 3D point or from a (U, V) location on a Geom_Surface, each with an Order
 * and optional tolerances. The G0, G1 and G2 criteria can be read and changed afterwards. D0, D1
 * and D2 fill point and vector objects that the caller supplies. The 2D point on the surface can
 * be set, tested and fetched. LPropSurf exposes a borrowed property object that stays tied to this
 * constraint, and static members give the type name, the runtime type and a downcast from any
 * transient.
 */
using System;
using OCC.Geom;
using OCC.GeomLProp;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.GeomPlate {
  public class GeomPlate_PointConstraint : Standard_Transient {
    /// <summary>
    /// Used both for newly created native objects and for pointers returned by DownCast; ownership
    /// handling is left to the base class.
    /// </summary>
    public GeomPlate_PointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override, so the base hook does no work for this type.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public GeomPlate_PointConstraint(gp_Pnt Pt, int Order, double TolDist) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_0(gp_Pnt.getCPtr(Pt), Order, TolDist), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Point-only form that sends no TolDist to native code.
    /// </summary>
    public GeomPlate_PointConstraint(gp_Pnt Pt, int Order) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_1(gp_Pnt.getCPtr(Pt), Order), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The surface-based overloads drop tolerances from the right. With seven arguments, TolDist,
    /// TolAng and TolCurv are all sent. The four-argument form, for example (0.5, 0.5, surf, 1),
    /// sends none of them and leaves those values to the native constructor.
    /// </summary>
    public GeomPlate_PointConstraint(double U, double V, Geom_Surface Surf, int Order, double TolDist, double TolAng, double TolCurv) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_2(U, V, Standard_Transient.getCPtr(Surf), Order, TolDist, TolAng, TolCurv), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GeomPlate_PointConstraint(double U, double V, Geom_Surface Surf, int Order, double TolDist, double TolAng) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_3(U, V, Standard_Transient.getCPtr(Surf), Order, TolDist, TolAng), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GeomPlate_PointConstraint(double U, double V, Geom_Surface Surf, int Order, double TolDist) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_4(U, V, Standard_Transient.getCPtr(Surf), Order, TolDist), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public GeomPlate_PointConstraint(double U, double V, Geom_Surface Surf, int Order) : this(OCCwrapCSharpPINVOKE.new_GeomPlate_PointConstraint__SWIG_5(U, V, Standard_Transient.getCPtr(Surf), Order), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Order is passed straight to native code, with no range check on the managed side.
    /// </summary>
    public void SetOrder(int Order) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_SetOrder(swigCPtr, Order);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Order() {
      int ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_Order(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each setter changes the native constraint in place, and the matching G0Criterion,
    /// G1Criterion or G2Criterion getter reads the stored value back.
    /// </summary>
    public void SetG0Criterion(double TolDist) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_SetG0Criterion(swigCPtr, TolDist);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetG1Criterion(double TolAng) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_SetG1Criterion(swigCPtr, TolAng);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetG2Criterion(double TolCurv) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_SetG2Criterion(swigCPtr, TolCurv);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public double G0Criterion() {
      double ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_G0Criterion(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double G1Criterion() {
      double ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_G1Criterion(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double G2Criterion() {
      double ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_G2Criterion(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void D0(ref gp_Pnt P) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_D0(swigCPtr, gp_Pnt.getCPtr(P));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fills the point and the two vectors the caller passes. The references themselves are not
    /// reassigned, so each argument is an existing object whose native data receives the result.
    /// </summary>
    public void D1(ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_D1(swigCPtr, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as D1, extended to one point and five vectors.
    /// </summary>
    public void D2(ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2, ref gp_Vec V3, ref gp_Vec V4, ref gp_Vec V5) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_D2(swigCPtr, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2), gp_Vec.getCPtr(V3), gp_Vec.getCPtr(V4), gp_Vec.getCPtr(V5));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasPnt2dOnSurf() {
      bool ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_HasPnt2dOnSurf(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPnt2dOnSurf(gp_Pnt2d Pnt) {
      OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_SetPnt2dOnSurf(swigCPtr, gp_Pnt2d.getCPtr(Pnt));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public gp_Pnt2d Pnt2dOnSurf() {
      // The 2D point wrapper is created as owner, so disposing it deletes the native object it was
      // given.
      gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_Pnt2dOnSurf(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public GeomLProp_SLProps LPropSurf() {
      // Unlike the other getters, this wrapper does not own its pointer. Passing false stops its
      // Dispose from deleting the native object, and passing this as the parent keeps the
      // constraint alive while the returned object is reachable.
      GeomLProp_SLProps ret = new GeomLProp_SLProps(OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_LPropSurf(swigCPtr), false, this);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name() {
      string ret = OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_get_type_name();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static GeomPlate_PointConstraint DownCast(Standard_Transient T) {
      // Hands the transient's pointer to the native downcast and wraps whatever pointer comes back
      // as an owning constraint.
      GeomPlate_PointConstraint ret = new GeomPlate_PointConstraint(OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_DownCast(Standard_Transient.getCPtr(T)), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard_Type TypeOf() {
      // Returns an owning wrapper around the native type descriptor for this class.
      Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.GeomPlate_PointConstraint_TypeOf(), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
        throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
