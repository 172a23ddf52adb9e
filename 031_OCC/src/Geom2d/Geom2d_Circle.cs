/*
 * Wraps a native 2D circle derived from Geom2d_Conic. It can be built from a gp_Circ2d, from a
 * gp_Ax2d axis plus a radius with or without a Sense flag, or from a gp_Ax22d plus a radius.
 * SetCirc2d and SetRadius change the native circle in place, and Circ2d and Radius read it back,
 * with Circ2d returning a new gp_Circ2d wrapper created with cMemoryOwn true. Each native call is
 * followed by the pending-exception check, which turns native errors into managed exceptions.
 */
namespace OCC.Geom2d {

public class Geom2d_Circle : Geom2d_Conic {
  public Geom2d_Circle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }

  public Geom2d_Circle(OCC.gp.gp_Circ2d C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_0(OCC.gp.gp_Circ2d.getCPtr(C)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sense goes straight to native code. The overload without it calls a different native
  /// constructor, so what sense that form uses is decided there.
  /// </summary>
  public Geom2d_Circle(OCC.gp.gp_Ax2d A, double Radius, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_1(OCC.gp.gp_Ax2d.getCPtr(A), Radius, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Circle(OCC.gp.gp_Ax2d A, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_2(OCC.gp.gp_Ax2d.getCPtr(A), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// gp_Ax22d is a separate axis type from gp_Ax2d and has its own native constructor.
  /// </summary>
  public Geom2d_Circle(OCC.gp.gp_Ax22d A, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_Circle__SWIG_3(OCC.gp.gp_Ax22d.getCPtr(A), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the native circle's geometry from the gp_Circ2d behind C in one call.
  /// </summary>
  public void SetCirc2d(OCC.gp.gp_Circ2d C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_SetCirc2d(swigCPtr, OCC.gp.gp_Circ2d.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// R is not checked on this side. Any rejection by native code arrives as the pending exception
  /// thrown here.
  /// </summary>
  public void SetRadius(double R) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_SetRadius(swigCPtr, R);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Circ2d Circ2d() {
    OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Circ2d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the radius from the native circle each time rather than caching it, so it reflects any
  /// earlier SetRadius or SetCirc2d.
  /// </summary>
  public double Radius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_Radius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both DumpJson overloads override the base versions and go to this class's own native entry
  /// points.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Geom2d_Circle DownCast(OCC.Standard.Standard_Transient T) {
    // The native down-cast result is wrapped with cMemoryOwn true and is not checked for a zero
    // pointer before wrapping.
    Geom2d_Circle ret = new Geom2d_Circle(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom2d_Circle_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
