/*
 * Wraps a native parabola as a Geom_Conic subclass. Each member calls one native entry point
 * through OCCwrapCSharpPINVOKE and then rethrows any exception the native side left pending. It
 * can be built from a gp_Parab, from an axis system and a focal length, or from an axis and a
 * point. It can be changed later with SetFocal or SetParab. The readers return doubles for the
 * focal length and the parameter, and new owning wrappers for the parab, the directrix and the
 * focus.
 */
namespace OCC.Geom {

using global::System;
using global::System.Runtime.InteropServices;
using OCC.gp;

public class Geom_Parabola : Geom_Conic {
  /// <summary>
  /// Adopts an existing native pointer, and the base class takes ownership when cMemoryOwn is true,
  /// as every public constructor here passes.
  /// </summary>
  public Geom_Parabola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The gp_Parab is handed over as its native pointer.
  /// </summary>
  public Geom_Parabola(gp_Parab Prb) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_0(gp_Parab.getCPtr(Prb)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A2 places the parabola, and Focal passes unchanged as its focal length.
  /// </summary>
  public Geom_Parabola(gp_Ax2 A2, double Focal) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_1(gp_Ax2.getCPtr(A2), Focal), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Parabola(gp_Ax1 D, gp_Pnt F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Parabola__SWIG_2(gp_Ax1.getCPtr(D), gp_Pnt.getCPtr(F)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the focal length in place, so Focus, Directrix and Parameter read afterwards follow
  /// the new value.
  /// </summary>
  public void SetFocal(double Focal) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_SetFocal(swigCPtr, Focal);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetParab(gp_Parab Prb) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_SetParab(swigCPtr, gp_Parab.getCPtr(Prb));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new owning gp_Parab on each call.
  /// </summary>
  public gp_Parab Parab() {
    gp_Parab ret = new gp_Parab(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Parab(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax1 Directrix() {
    gp_Ax1 ret = new gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Directrix(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Focus() {
    gp_Pnt ret = new gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Focus(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focal() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Focal(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parabola parameter is twice the focal length, so a parabola with Focal 2.5 returns 5.
  /// </summary>
  public double Parameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_Parameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_DumpJson__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_DumpJson__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always builds a new owning wrapper around the pointer returned for T, so the managed reference
  /// is never null.
  /// </summary>
  public static new Geom_Parabola DownCast(Standard.Standard_Transient T) {
    Geom_Parabola ret = new Geom_Parabola(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Parabola_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
