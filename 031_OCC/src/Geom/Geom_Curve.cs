/*
 * Wraps a native curve behind a managed class. Each member passes swigCPtr, plus the native
 * pointers of any arguments, to a matching OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending, so a native error is thrown as a managed exception right after the
 * call. Native results such as points, vectors, curves and type descriptors get new wrappers with
 * cMemoryOwn set to true, while doubles, bools and the continuity code come back by value. D0 to
 * D3 write into objects the caller passes in instead of returning new ones.
 */
using System;
using OCC.SWIG;
using OCC.Standard;
using OCC.gp;
using OCC.GeomAbs;

namespace OCC.Geom {
public class Geom_Curve : Geom_Geometry {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper releases it.
  /// Every wrapper this class creates for itself (Reversed, DownCast) passes true.
  /// </summary>
  public Geom_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }


  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Changes the native curve in place, so every wrapper holding the same swigCPtr sees the change.
  /// Reversed instead hands back its result through a new owning wrapper.
  /// </summary>
  public virtual void Reverse() {
    OCCwrapCSharpPINVOKE.Geom_Curve_Reverse(swigCPtr);
    // The native side queues an error here rather than returning it. This check rethrows it before
    // the method returns, so a failed call never completes normally.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double ReversedParameter(double U) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_ReversedParameter(swigCPtr, U);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double TransformedParameter(double U, gp_Trsf T) {
    // T is passed as its native pointer, and no managed copy of the transformation is made.
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_TransformedParameter(swigCPtr, U, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double ParametricTransformation(gp_Trsf T) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_ParametricTransformation(swigCPtr, gp_Trsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom_Curve Reversed() {
    // The result is always wrapped as the base Geom_Curve, whatever the native curve's concrete
    // type. A subclass DownCast is needed to reach subclass members, and the returned wrapper owns
    // the native object.
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_Curve_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double FirstParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_FirstParameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double LastParameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_LastParameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsClosed() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsClosed(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsPeriodic() {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsPeriodic(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Period() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Curve_Period(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GeomAbs_Shape Continuity() {
    // The native call returns an integer code that is cast straight to GeomAbs_Shape, so the
    // enum's member values must match the native ones exactly.
    GeomAbs_Shape ret = (GeomAbs_Shape)OCCwrapCSharpPINVOKE.Geom_Curve_Continuity(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsCN(int N) {
    bool ret = OCCwrapCSharpPINVOKE.Geom_Curve_IsCN(swigCPtr, N);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's P is updated in place through its native pointer, and the ref variable itself is
  /// never reassigned. Evaluating many parameters can therefore reuse one point object.
  /// </summary>
  public virtual void D0(double U, ref gp_Pnt P) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D0(swigCPtr, U, gp_Pnt.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same in-place output as D0, with the first derivative also written into the caller's V1.
  /// </summary>
  public virtual void D1(double U, ref gp_Pnt P, ref gp_Vec V1) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D1(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D2(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref gp_Pnt P, ref gp_Vec V1, ref gp_Vec V2, ref gp_Vec V3) {
    OCCwrapCSharpPINVOKE.Geom_Curve_D3(swigCPtr, U, gp_Pnt.getCPtr(P), gp_Vec.getCPtr(V1), gp_Vec.getCPtr(V2), gp_Vec.getCPtr(V3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp_Vec DN(double U, int N) {
    // Unlike D0 to D3, this returns a fresh owned gp_Vec on every call. N is passed unchanged, so
    // which orders are accepted is decided on the native side.
    gp_Vec ret = new gp_Vec(OCCwrapCSharpPINVOKE.Geom_Curve_DN(swigCPtr, U, N), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Value(double U) {
    // Returns a new owned point, a shortcut over D0 that needs no output object prepared by the
    // caller.
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Geom_Curve_Value(swigCPtr, U), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    // Forwards theDepth unchanged. The one-argument overload below uses a separate native entry
    // point that takes no depth.
    OCCwrapCSharpPINVOKE.Geom_Curve_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/**
    * Dumps the content of me into the stream
    */
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom_Curve_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new rather than override, so the call site's static type picks which class's native
  /// name function runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Curve_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Geom_Curve DownCast(Standard_Transient T) {
    // The native downcast result is wrapped with ownership and no managed-side check. Whether it
    // refers to a usable curve depends only on what the native call returned.
    Geom_Curve ret = new Geom_Curve(OCCwrapCSharpPINVOKE.Geom_Curve_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // The returned Standard_Type wrapper owns its native object, and each call creates a separate
    // wrapper.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom_Curve_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
