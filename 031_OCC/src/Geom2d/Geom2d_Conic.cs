/*
 * Exposes a native 2D conic curve to C#. Each method passes swigCPtr and the native pointers of
 * its arguments to OCCwrapCSharpPINVOKE. It then checks SWIGPendingException and throws any
 * exception the native side left pending before returning. Setters change the native conic in
 * place, while getters wrap the returned native pointer in a new gp object marked with cMemoryOwn
 * true. Curve evaluation and parameter queries come from the Geom2d_Curve base, and the static
 * get_type_name, DownCast and TypeOf hide the base versions with new so calls through this type
 * reach the conic entry points.
 */
using System;

namespace OCC.Geom2d {
public class Geom2d_Conic : Geom2d_Curve {
  /// <summary>
  /// Wraps an existing native pointer and passes cMemoryOwn up unchanged; DownCast in this file
  /// passes true.
  /// </summary>
  public Geom2d_Conic(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  /// <summary>
  /// Overridden with an empty body, so this type adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only forwards to checkTransientInheritance from the base chain; it adds no check of its own.
  /// </summary>
  private  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Replaces the whole local coordinate system in one call, where SetXAxis, SetYAxis and
  /// SetLocation each change one part. Only theA's native pointer is passed, so theA must already
  /// hold a gp_Ax22d.
  /// </summary>
  public void SetAxis(OCC.gp.gp_Ax22d theA) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetAxis(swigCPtr, OCC.gp.gp_Ax22d.getCPtr(theA));
    // This test must follow the native call directly, because a native failure is recorded as
    // pending rather than thrown across the boundary; without this line the error would go
    // unreported here.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXAxis(OCC.gp.gp_Ax2d theAX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetXAxis(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theAX));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetYAxis(OCC.gp.gp_Ax2d theAY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetYAxis(swigCPtr, OCC.gp.gp_Ax2d.getCPtr(theAY));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(OCC.gp.gp_Pnt2d theP) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_SetLocation(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theP));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Ax2d XAxis() {
    // Each call builds a fresh wrapper with cMemoryOwn true, so two calls give two separate C#
    // objects rather than the same one.
    OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_XAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Ax2d YAxis() {
    OCC.gp.gp_Ax2d ret = new OCC.gp.gp_Ax2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_YAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, unlike the other getters here, so a subclass may replace it; the value comes straight
  /// from the native side.
  /// </summary>
  public virtual double Eccentricity() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Eccentricity(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt2d Location() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same type SetAxis takes, so its result can be passed back to SetAxis.
  /// </summary>
  public OCC.gp.gp_Ax22d Position() {
    OCC.gp.gp_Ax22d ret = new OCC.gp.gp_Ax22d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_Position(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads mirror the native ones: this one passes theDepth on, while the other omits
  /// it and leaves depth to the native side.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and marked new, so it hides the base version instead of overriding it; which one runs
  /// depends on the type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new wrapper around whatever pointer the native cast returns and marks it with
  /// cMemoryOwn true.
  /// </summary>
  public static new Geom2d_Conic DownCast(OCC.Standard.Standard_Transient T) {
    Geom2d_Conic ret = new Geom2d_Conic(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Conic_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
