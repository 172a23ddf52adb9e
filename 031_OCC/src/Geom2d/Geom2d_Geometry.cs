/*
 * Wraps the native base object for two-dimensional geometry and exposes its transformations in two
 * forms. The imperative methods (Mirror, Rotate, Scale, Translate, Transform) act on the native
 * object behind swigCPtr and return nothing, while the past-tense counterparts ask the native side
 * for a result and wrap its pointer in a new owning Geom2d_Geometry. Those results are always
 * wrapped as the base type, so a caller that needs a subtype such as Geom2d_Ellipse must pass them
 * through that type's DownCast. After every native call the pending SWIG exception is checked and
 * rethrown.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Geom2d {
public class Geom2d_Geometry : Standard_Transient {
  /// <summary>
  /// Every wrapper this class returns (transformed results, Copy, DownCast) is built through this
  /// constructor with ownership true.
  /// </summary>
  public Geom2d_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Mirroring by a point and by an axis call separate native entry points, chosen here by overload
  /// resolution on the argument type.
  /// </summary>
  public void Mirror(gp_Pnt2d P) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirror__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(gp_Ax2d A) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirror__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(A));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ang is forwarded unchanged, so its unit is whatever the native call expects.
  /// </summary>
  public void Rotate(gp_Pnt2d P, double Ang) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Rotate(swigCPtr, gp_Pnt2d.getCPtr(P), Ang);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper applies no check on S; a zero or negative factor reaches the native call as given,
  /// and only an error it records comes back as an exception.
  /// </summary>
  public void Scale(gp_Pnt2d P, double S) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Scale(swigCPtr, gp_Pnt2d.getCPtr(P), S);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(gp_Vec2d V) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translate__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-point form uses its own native entry point rather than building a gp_Vec2d on the
  /// managed side.
  /// </summary>
  public void Translate(gp_Pnt2d P1, gp_Pnt2d P2) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translate__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(P1), gp_Pnt2d.getCPtr(P2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a derived wrapper can send Transform to its own native entry point; the other
  /// in-place methods here are not virtual.
  /// </summary>
  public virtual void Transform(gp_Trsf2d T) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_Transform(swigCPtr, gp_Trsf2d.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as Geom2d_Geometry whatever the native object's real subtype is, so
  /// subtype methods need a DownCast first; the same holds for every past-tense method below.
  /// </summary>
  public Geom2d_Geometry Mirrored(gp_Pnt2d P) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirrored__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Mirrored(gp_Ax2d A) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Mirrored__SWIG_1(swigCPtr, gp_Ax2d.getCPtr(A)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Rotated(gp_Pnt2d P, double Ang) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Rotated(swigCPtr, gp_Pnt2d.getCPtr(P), Ang), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Scaled(gp_Pnt2d P, double S) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Scaled(swigCPtr, gp_Pnt2d.getCPtr(P), S), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Transformed(gp_Trsf2d T) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Transformed(swigCPtr, gp_Trsf2d.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Translated(gp_Vec2d V) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translated__SWIG_0(swigCPtr, gp_Vec2d.getCPtr(V)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geom2d_Geometry Translated(gp_Pnt2d P1, gp_Pnt2d P2) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Translated__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(P1), gp_Pnt2d.getCPtr(P2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can wrap its copy differently; here the copy is returned as an owning
  /// Geom2d_Geometry with its own wrapper.
  /// </summary>
  public virtual Geom2d_Geometry Copy() {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_Copy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both DumpJson overloads are virtual and Geom2d_Ellipse overrides them, so an ellipse reached
  /// through a base-typed wrapper, such as an un-downcast Copy result, still dumps through this
  /// base entry point.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Geom2d_Geometry_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom2d_Geometry_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is not type-tested on the managed side; the native downcast result is wrapped as-is in a new
  /// owning Geom2d_Geometry.
  /// </summary>
  public static Geom2d_Geometry DownCast(Standard_Transient T) {
    Geom2d_Geometry ret = new Geom2d_Geometry(OCCwrapCSharpPINVOKE.Geom2d_Geometry_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Geom2d_Geometry_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
