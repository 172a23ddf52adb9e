/*
 * Wraps a native 2D curve that exposes its start and end points, adding those two queries to what
 * Geom2d_Curve offers; Geom2d_BezierCurve derives from it. Each call forwards swigCPtr to a native
 * function and rethrows any pending native error before returning. The static type members hide
 * the base class's versions, so the class named at the call site decides which native type is
 * reported.
 */
namespace OCC.Geom2d {

public class Geom2d_BoundedCurve : Geom2d_Curve {
  public Geom2d_BoundedCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  public virtual OCC.gp.gp_Pnt2d EndPoint() {
    // EndPoint and StartPoint are virtual, so a subclass may replace them. Each wraps the returned
    // native point in a new gp_Pnt2d with cMemoryOwn true.
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_EndPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.gp.gp_Pnt2d StartPoint() {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_StartPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both DumpJson overloads override the base versions, so a caller holding a Geom2d_Curve
  /// reference still reaches this class's native entry points.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Geom2d_BoundedCurve DownCast(OCC.Standard.Standard_Transient T) {
    // The native down-cast result is wrapped with cMemoryOwn true and is not compared with a zero
    // pointer first.
    Geom2d_BoundedCurve ret = new Geom2d_BoundedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_BoundedCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
