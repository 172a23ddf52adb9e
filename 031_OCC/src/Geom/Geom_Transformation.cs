/*
 * Wraps a native 3D transformation held as a shared transient object. The setters replace the
 * transformation in place with a mirror, rotation, scale, coordinate-system change, translation or
 * a whole gp_Trsf. The getters read back its form, scale factor, matrix entries and gp_Trsf. The
 * algebra methods come in pairs: Invert, Multiply, Power and PreMultiply change this object, while
 * Inverted, Multiplied, Powered and Copy return new owning wrappers. Each member passes swigCPtr
 * to one P/Invoke call and then rethrows any exception the native side left pending, so a native
 * failure reaches the caller right after the call that caused it.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.TColStd;
using OCC.TColgp;
using OCC.Geom;
using OCC.SWIG;

namespace OCC.Geom {
public class Geom_Transformation : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether the base class releases it.
  /// </summary>
  public Geom_Transformation(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The new modifier hides an inherited static of the same name. Static members cannot be virtual,
  /// so the class named at the call site picks which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native transformation owned by this wrapper; the pending check runs only after the
  /// base constructor has stored the pointer.
  /// </summary>
  public Geom_Transformation() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Transformation__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialises from T, which is handed to native code by its pointer.
  /// </summary>
  public Geom_Transformation(gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Geom_Transformation__SWIG_1(gp_Trsf.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three SetMirror overloads pick the mirror element by argument type (a point, an axis or a
  /// gp_Ax2 plane), and each one goes to its own native entry point.
  /// </summary>
  public void SetMirror(gp_Pnt thePnt) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_0(swigCPtr, gp_Pnt.getCPtr(thePnt));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMirror(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetMirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAng goes to native code unchanged, and OCCT angles are in radians, so a quarter turn is
  /// about 1.5708 rather than 90.
  /// </summary>
  public void SetRotation(gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetRotation(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theScale is not checked in C#; whatever the native setter records as an exception is rethrown
  /// just after it.
  /// </summary>
  public void SetScale(gp_Pnt thePnt, double theScale) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetScale(swigCPtr, gp_Pnt.getCPtr(thePnt), theScale);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps theFromSystem1 onto theToSystem2; the one-argument overload below has its own native
  /// entry point and takes only the target system.
  /// </summary>
  public void SetTransformation(gp_Ax3 theFromSystem1, gp_Ax3 theToSystem2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTransformation__SWIG_0(swigCPtr, gp_Ax3.getCPtr(theFromSystem1), gp_Ax3.getCPtr(theToSystem2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformation(gp_Ax3 theToSystem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTransformation__SWIG_1(swigCPtr, gp_Ax3.getCPtr(theToSystem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(gp_Vec theVec) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTranslation__SWIG_0(swigCPtr, gp_Vec.getCPtr(theVec));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the translation that carries P1 onto P2, an alternative to passing the vector directly.
  /// </summary>
  public void SetTranslation(gp_Pnt P1, gp_Pnt P2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTranslation__SWIG_1(swigCPtr, gp_Pnt.getCPtr(P1), gp_Pnt.getCPtr(P2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrsf(gp_Trsf theTrsf) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_SetTrsf(swigCPtr, gp_Trsf.getCPtr(theTrsf));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNegative() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_IsNegative(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to gp_TrsfForm, and C# does not validate enum casts. An
  /// integer with no named member, say 99, would still come back as (gp_TrsfForm)99 without an
  /// exception.
  /// </summary>
  public gp_TrsfForm Form() {
    gp_TrsfForm ret = (gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Form(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ScaleFactor() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_ScaleFactor(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Trsf Trsf() {
    gp_Trsf ret = new gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Trsf(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRow and theCol are handed to native code as given; no bounds check happens in C#.
  /// </summary>
  public double Value(int theRow, int theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Value(swigCPtr, theRow, theCol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this object's native transformation, whereas Inverted below leaves it as is and wraps
  /// the result in a new owning Geom_Transformation.
  /// </summary>
  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Invert(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Transformation Inverted() {
    Geom_Transformation ret = new Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Inverted(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Other is passed as its Standard_Transient pointer, and the product comes back as a new owning
  /// wrapper while this object stays unchanged.
  /// </summary>
  public Geom_Transformation Multiplied(Geom_Transformation Other) {
    Geom_Transformation ret = new Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Multiplied(swigCPtr, Standard_Transient.getCPtr(Other)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiply and PreMultiply below differ in which side theOther is composed on. Rotating then
  /// translating is not the same as translating then rotating, so swapping the two calls changes
  /// the result unless the transformations commute.
  /// </summary>
  public void Multiply(Geom_Transformation theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Multiply(swigCPtr, Standard_Transient.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// N is passed through without any check in C#, so the handling of zero or negative powers is
  /// left wholly to the native Power; Powered does the same but returns a new wrapper.
  /// </summary>
  public void Power(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Power(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom_Transformation Powered(int N) {
    Geom_Transformation ret = new Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Powered(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PreMultiply(Geom_Transformation Other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_PreMultiply(swigCPtr, Standard_Transient.getCPtr(Other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The coordinates are passed by ref, so after the call theX, theY and theZ hold what the native
  /// transform wrote back. With a translation by (1, 0, 0), the point (2, 3, 4) comes back as (3,
  /// 3, 4).
  /// </summary>
  public void Transforms(ref double theX, ref double theY, ref double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Transforms(swigCPtr, ref theX, ref theY, ref theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native transformation in a new owning wrapper, so later in-place changes to
  /// either object leave the other alone.
  /// </summary>
  public Geom_Transformation Copy() {
    Geom_Transformation ret = new Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_Copy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point instead of forwarding to the overload above with a default
  /// depth.
  /// </summary>
  public virtual void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a non-null wrapper around whatever pointer the native downcast yields, so a
  /// null test on the result cannot show whether T was a transformation.
  /// </summary>
  public static Geom_Transformation DownCast(Standard_Transient T) {
    Geom_Transformation ret = new Geom_Transformation(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new owning Standard_Type on each call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
