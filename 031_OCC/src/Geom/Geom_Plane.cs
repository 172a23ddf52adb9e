/*
 * Wraps a native plane as a Geom_ElementarySurface subclass. Each member calls
 * OCCwrapCSharpPINVOKE and then rethrows any exception left pending by the native call. The plane
 * can come from an axis system, a gp_Pln, a point and a direction, or four equation coefficients.
 * SetPln replaces it, and Pln and Coefficients read it back in those two forms.
 */
namespace OCC.Geom {

using global::System;
using global::System.Runtime.InteropServices;
using OCC.gp;

public class Geom_Plane : Geom_ElementarySurface {
  /// <summary>
  /// Adopts an existing native pointer, and the base class takes ownership when cMemoryOwn is true,
  /// as every public constructor here passes.
  /// </summary>
  public Geom_Plane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Geom_Plane(gp_Ax3 A3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_0(gp_Ax3.getCPtr(A3)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Plane(gp_Pln Pl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_1(gp_Pln.getCPtr(Pl)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Plane(gp_Pnt P, gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_2(gp_Pnt.getCPtr(P), gp_Dir.getCPtr(V)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A, B, C and D are the coefficients of A*x + B*y + C*z + D = 0. For example, 0, 0, 1, -5
  /// describes the plane z = 5.
  /// </summary>
  public Geom_Plane(double A, double B, double C, double D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Plane__SWIG_3(A, B, C, D), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPln(gp_Pln Pl) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_SetPln(swigCPtr, gp_Pln.getCPtr(Pl));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning gp_Pln.
  /// </summary>
  public gp_Pln Pln() {
    gp_Pln ret = new gp_Pln(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Pln(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes the four coefficients of the plane equation back through the ref
  /// arguments. C# needs each argument to be assigned before the call.
  /// </summary>
  public void Coefficients(ref double A, ref double B, ref double C, ref double D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_Coefficients(swigCPtr, ref A, ref B, ref C, ref D);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around the pointer returned for T, so the managed reference
  /// is never null.
  /// </summary>
  public static new Geom_Plane DownCast(Standard.Standard_Transient T) {
    Geom_Plane ret = new Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Plane_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
