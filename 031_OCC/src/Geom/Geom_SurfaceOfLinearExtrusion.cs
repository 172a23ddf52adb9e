/*
 * Wraps a native surface built from a curve and a gp_Dir. The constructor hands both to the native
 * side, and SetDirection and SetBasisCurve later replace either one on the same native object. As
 * in the base surface wrapper, each native call is followed by a pending-exception check that
 * rethrows a native error as a managed exception.
 */
namespace OCC.Geom
{
using System;

using OCC.Standard;
using OCC.GeomAbs;
using OCC.gp;

public class Geom_SurfaceOfLinearExtrusion : Geom_SweptSurface {
  public Geom_SurfaceOfLinearExtrusion(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}

  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the new native object is already
  /// wrapped when the pending-exception check runs; C is passed by its Standard_Transient native
  /// pointer.
  /// </summary>
  public Geom_SurfaceOfLinearExtrusion(Geom_Curve C, gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_SurfaceOfLinearExtrusion(Standard_Transient.getCPtr(C), gp_Dir.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the native pointer of V and changes the existing native surface rather than
  /// creating a new one.
  /// </summary>
  public void SetDirection(gp_Dir V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_SetDirection(swigCPtr, gp_Dir.getCPtr(V));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the curve of the same native surface; C's native pointer is passed as a
  /// Standard_Transient.
  /// </summary>
  public void SetBasisCurve(Geom_Curve C) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_SetBasisCurve(swigCPtr, Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result for T as this class, with ownership true.
  /// </summary>
  public static new Geom_SurfaceOfLinearExtrusion DownCast(Standard_Transient T) {
    Geom_SurfaceOfLinearExtrusion ret = new Geom_SurfaceOfLinearExtrusion(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SurfaceOfLinearExtrusion_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
