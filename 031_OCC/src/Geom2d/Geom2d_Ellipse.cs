/*
 * Wraps a native two-dimensional ellipse held through a SWIG pointer, adding ellipse construction,
 * radius setters and geometric queries to the conic wrapper it derives from. Every public
 * constructor gets a native pointer from a PINVOKE factory and chains to the pointer constructor
 * with ownership set to true, so the new wrapper is responsible for that native object. Each
 * method forwards swigCPtr to a native function and then checks SWIGPendingException, rethrowing
 * any error the native side recorded, so a native failure reaches the caller as a managed
 * exception instead of a returned value.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Geom2d {
public class Geom2d_Ellipse : Geom2d_Conic {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn sets whether this wrapper takes responsibility
  /// for the native object, and the other constructors here always pass true.
  /// </summary>
  public Geom2d_Ellipse(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this type adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Geom2d_Ellipse(gp_Elips2d E) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_0(gp_Elips2d.getCPtr(E)), true) {
    // The native factory has already run when this check happens; if it recorded an error, the
    // constructor throws and the caller gets no wrapper.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom2d_Ellipse(gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius, bool Sense) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_1(gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius, Sense), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Differs from the overload above only by omitting Sense, so that value is left to the native
  /// side.
  /// </summary>
  public Geom2d_Ellipse(gp_Ax2d MajorAxis, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_2(gp_Ax2d.getCPtr(MajorAxis), MajorRadius, MinorRadius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a gp_Ax22d frame instead of a single major axis; the radii are forwarded unchanged.
  /// </summary>
  public Geom2d_Ellipse(gp_Ax22d Axis, double MajorRadius, double MinorRadius) : this(OCCwrapCSharpPINVOKE.new_Geom2d_Ellipse__SWIG_3(gp_Ax22d.getCPtr(Axis), MajorRadius, MinorRadius), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters change the native ellipse in place, so every reference to the same native object sees
  /// the change; the wrapper checks no radius values itself, and only an error recorded natively
  /// comes back as an exception.
  /// </summary>
  public void SetElips2d(gp_Elips2d E) {
    OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetElips2d(swigCPtr, gp_Elips2d.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double MajorRadius) {
    OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetMajorRadius(swigCPtr, MajorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinorRadius(double MinorRadius) {
    OCCwrapCSharpPINVOKE.Geom2d_Ellipse_SetMinorRadius(swigCPtr, MinorRadius);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper is created with ownership true, so it is responsible for its own native
  /// object apart from this curve's wrapper.
  /// </summary>
  public gp_Elips2d Elips2d() {
    gp_Elips2d ret = new gp_Elips2d(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Elips2d(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d Directrix1() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Directrix1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Ax2d Directrix2() {
    gp_Ax2d ret = new gp_Ax2d(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Directrix2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Focal() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focal(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Focus1() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focus1(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt2d Focus2() {
    gp_Pnt2d ret = new gp_Pnt2d(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Focus2(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MajorRadius() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Ellipse_MajorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Ellipse_MinorRadius(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter() {
    double ret = OCCwrapCSharpPINVOKE.Geom2d_Ellipse_Parameter(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DumpJson so the call goes to the ellipse entry point; theDepth is passed
  /// straight through, while the one-argument form below leaves depth to the native side.
  /// </summary>
  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Geom2d_Ellipse_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom2d_Ellipse_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom2d_Ellipse_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever pointer the native downcast returns is wrapped as-is in a new owning Geom2d_Ellipse;
  /// this is how a Geom2d_Geometry returned by Copy or a transformed method regains the ellipse
  /// methods.
  /// </summary>
  public static Geom2d_Ellipse DownCast(Standard_Transient T) {
    Geom2d_Ellipse ret = new Geom2d_Ellipse(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No instance pointer is involved; each call wraps the returned native type descriptor in a new
  /// owning Standard_Type.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_Ellipse_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
