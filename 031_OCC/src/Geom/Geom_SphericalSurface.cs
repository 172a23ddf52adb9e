/*
 * Gives managed code access to a native sphere surface. A sphere can be built from an axis
 * placement and a radius or from a gp_Sphere, and can be changed later with SetRadius or
 * SetSphere. Queries such as Radius, Area, Volume and Coefficients each make one native call on
 * the swigCPtr handle and return the native result. After each call the SWIGPendingException check
 * rethrows any native error before a value is returned. Objects returned from native code are
 * wrapped with ownership true.
 */
namespace OCC.Geom {
using System;

public class Geom_SphericalSurface : Geom_ElementarySurface {
  /// <summary>
  /// Wraps an existing native pointer. Both public constructors chain here with ownership true
  /// after the native constructor has run.
  /// </summary>
  public Geom_SphericalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }
  
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// A3 is passed as its native pointer. The pending-exception check runs after the wrapper exists,
  /// so a native error, such as one from an unusable Radius, is thrown from this constructor's
  /// body.
  /// </summary>
  public Geom_SphericalSurface(OCC.gp.gp_Ax3 A3, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_SphericalSurface__SWIG_0(OCC.gp.gp_Ax3.getCPtr(A3), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the surface from the sphere description that S points to natively.
  /// </summary>
  public Geom_SphericalSurface(OCC.gp.gp_Sphere S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_SphericalSurface__SWIG_1(OCC.gp.gp_Sphere.getCPtr(S)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the radius of the native object in place. Later calls to Radius, Area and Volume read
  /// the updated native state.
  /// </summary>
  public void SetRadius(double R) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_SetRadius(swigCPtr, R); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSphere(OCC.gp.gp_Sphere S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_SetSphere(swigCPtr, OCC.gp.gp_Sphere.getCPtr(S)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new gp_Sphere wrapper that owns the native object it receives.
  /// </summary>
  public OCC.gp.gp_Sphere Sphere() {
    OCC.gp.gp_Sphere ret = new OCC.gp.gp_Sphere(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Sphere(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a sphere the area is 4πr², so a radius of 2 gives about 50.27.
  /// </summary>
  public double Area() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Area(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns ten values through ref parameters in a single native call. All ten are doubles, so the
  /// compiler cannot catch two arguments passed in swapped positions. Keep the order A1, A2, A3,
  /// B1, B2, B3, C1, C2, C3, D.
  /// </summary>
  public void Coefficients(ref double A1, ref double A2, ref double A3, ref double B1, ref double B2, ref double B3, ref double C1, ref double C2, ref double C3, ref double D) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Coefficients(swigCPtr, ref A1, ref A2, ref A3, ref B1, ref B2, ref B3, ref C1, ref C2, ref C3, ref D); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Radius(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a sphere the enclosed volume is 4πr³/3, so a radius of 2 gives about 33.51.
  /// </summary>
  public double Volume() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_Volume(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DumpJson and passes theDepth unchanged to this class's native entry point.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without a depth calls its own native entry point rather than supplying a default
  /// depth.
  /// </summary>
  public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream)); if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base static method, so the class named at the call site decides which type name is
  /// returned.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Geom_SphericalSurface DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps the pointer returned by the native downcast of T with ownership true.
    Geom_SphericalSurface ret = new Geom_SphericalSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_SphericalSurface_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
