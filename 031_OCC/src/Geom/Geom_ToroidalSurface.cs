/*
 * Exposes a native toroidal surface to C#. It can be built from an axis system and two radii or
 * from a gp_Torus. It is then changed through the radius and torus setters and queried for its
 * radii, torus, area, volume and coefficients. Every member forwards to one P/Invoke entry point
 * with this object's native pointer, and after the call it rethrows any exception the native layer
 * left pending. Nothing is cached in C#, so each getter reflects the native state left by the
 * latest setter.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.TColStd;
using OCC.TColgp;
using OCC.Geom;
using OCC.SWIG;

namespace OCC.Geom {
public class Geom_ToroidalSurface : Geom_ElementarySurface {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether the base class releases it.
  /// </summary>
  public Geom_ToroidalSurface(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set, so the base is already built around the
  /// returned native pointer when the pending-exception check runs.
  /// </summary>
  public Geom_ToroidalSurface(gp_Ax3 A3, double MajorRadius, double MinorRadius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_ToroidalSurface__SWIG_0(gp_Ax3.getCPtr(A3), MajorRadius, MinorRadius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_ToroidalSurface(gp_Torus T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_ToroidalSurface__SWIG_1(gp_Torus.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is passed on unchecked in C#; any exception the native setter records is rethrown
  /// by the next line, and SetMinorRadius below works the same way.
  /// </summary>
  public void SetMajorRadius(double MajorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetMajorRadius(swigCPtr, MajorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinorRadius(double MinorRadius) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetMinorRadius(swigCPtr, MinorRadius);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// T reaches native code only through its pointer, and the surface keeps no C# reference to it.
  /// </summary>
  public void SetTorus(gp_Torus T) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_SetTorus(swigCPtr, gp_Torus.getCPtr(T));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new gp_Torus that owns its pointer.
  /// </summary>
  public gp_Torus Torus() {
    gp_Torus ret = new gp_Torus(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Torus(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computed by the native call every time rather than stored in this wrapper; Volume below
  /// behaves the same.
  /// </summary>
  public double Area() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Area(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer inside Coef reaches native code, and Coef itself is never reassigned. Despite
  /// ref, the caller's variable keeps the same array object and sees any result only through that
  /// array's native storage.
  /// </summary>
  public void Coefficients(ref TColStd_Array1OfReal Coef) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Coefficients(swigCPtr, TColStd_Array1OfReal.getCPtr(Coef));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_MajorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_MinorRadius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Volume() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_Volume(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point from the overload that takes theDepth; no default depth is
  /// supplied in C#.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always yields a non-null Geom_ToroidalSurface wrapper whichever pointer the native downcast
  /// returns, so a null test on the result says nothing about whether T was toroidal.
  /// </summary>
  public static Geom_ToroidalSurface DownCast(Standard_Transient T) {
    Geom_ToroidalSurface ret = new Geom_ToroidalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new owning Standard_Type on each call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_ToroidalSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
