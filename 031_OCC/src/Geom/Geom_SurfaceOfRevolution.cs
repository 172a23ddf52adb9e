/*
 * Wraps a native surface built from a curve and a gp_Ax1. The constructor passes both to the
 * native side, and the setters change the axis, its direction, its location or the curve on the
 * same native object. Axis, Location and ReferencePlane read values back, each as a new wrapper
 * that owns its native object. Each native call is followed by the pending-exception check used
 * throughout these wrappers.
 */
namespace OCC.Geom
{
using System;

using OCC.Standard;
using OCC.GeomAbs;
using OCC.gp;

public class Geom_SurfaceOfRevolution : Geom_SweptSurface {
  public Geom_SurfaceOfRevolution(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the new native surface is wrapped
  /// first and any pending native error is thrown only afterwards.
  /// </summary>
  public Geom_SurfaceOfRevolution(Geom_Curve C, gp_Ax1 A1) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_SurfaceOfRevolution(Standard_Transient.getCPtr(C), gp_Ax1.getCPtr(A1)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a whole gp_Ax1, while SetDirection and SetLocation below each take only a direction or
  /// only a point.
  /// </summary>
  public void SetAxis(gp_Ax1 A1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetAxis(swigCPtr, gp_Ax1.getCPtr(A1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirection(gp_Dir V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetDirection(swigCPtr, gp_Dir.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Swaps the curve on the existing native surface, passing C by its Standard_Transient native
  /// pointer.
  /// </summary>
  public void SetBasisCurve(Geom_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetBasisCurve(swigCPtr, Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt P) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_SetLocation(swigCPtr, gp_Pnt.getCPtr(P));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new gp_Ax1 wrapper with ownership true around the pointer the native call
  /// returns.
  /// </summary>
  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Axis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_Location(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a gp_Ax2 rather than the gp_Ax1 that Axis gives, again as a new owned wrapper.
  /// </summary>
  public gp_Ax2 ReferencePlane() {
    gp_Ax2 ret = new gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_ReferencePlane(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through unchanged; the single-argument overload uses its own native entry
  /// point.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result for T as this class, with ownership true.
  /// </summary>
  public static new Geom_SurfaceOfRevolution DownCast(Standard_Transient T) {
    Geom_SurfaceOfRevolution ret = new Geom_SurfaceOfRevolution(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared with new, so it hides the base TypeOf; the class named in the call decides
  /// which descriptor is returned.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfRevolution_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
