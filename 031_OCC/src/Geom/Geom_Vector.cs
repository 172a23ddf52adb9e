/*
 * Exposes a native geometric vector to .NET. It offers coordinate reads, length, angle, dot and
 * cross products, and conversion to a gp_Vec. Reverse, Cross and CrossCross act on the native
 * object this wrapper points to. Reversed, Crossed and CrossCrossed return their result as a new
 * wrapper that owns its native object. Every vector argument is converted with
 * Standard_Transient.getCPtr. Each call checks for a pending native exception before it returns.
 */
namespace OCC.Geom
{
using System;
using OCC.SWIG;

public class Geom_Vector : global::OCC.Geom.Geom_Geometry {
  /// <summary>
  /// The base Geom_Geometry stores the pointer and its ownership flag; this class keeps no pointer
  /// field of its own.
  /// </summary>
  public Geom_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
checkTransientInheritance();  }

  /// <summary>
  /// Acts on this native vector in place and returns nothing.
  /// </summary>
  public void Reverse() {
    OCCwrapCSharpPINVOKE.Geom_Vector_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true, so disposing it frees only the returned native
  /// object.
  /// </summary>
  public global::OCC.Geom.Geom_Vector Reversed() {
    global::OCC.Geom.Geom_Vector ret = new global::OCC.Geom.Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Vector_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is computed natively from both vectors; only the resulting double crosses back.
  /// </summary>
  public double Angle(global::OCC.Geom.Geom_Vector Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_Angle(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// VRef goes to native code as a third pointer beside Other; the angle and its sign are decided
  /// there.
  /// </summary>
  public double AngleWithRef(global::OCC.Geom.Geom_Vector Other, global::OCC.Geom.Geom_Vector VRef) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_AngleWithRef(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Other), global::OCC.Standard.Standard_Transient.getCPtr(VRef));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// X, Y and Z are ref parameters that the native call overwrites; their incoming values are never
  /// read in managed code. Variables preset to 0 come back holding the vector's coordinates.
  /// </summary>
  public void Coord(ref double X, ref double Y, ref double Z) {
    OCCwrapCSharpPINVOKE.Geom_Vector_Coord(swigCPtr, ref X, ref Y, ref Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass wrapper can override it; this version always asks the native object.
  /// </summary>
  public virtual double Magnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_Magnitude(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For the vector (3, 4, 0), this gives 25 while Magnitude gives 5.
  /// </summary>
  public virtual double SquareMagnitude() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_SquareMagnitude(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each coordinate getter is its own native call; Coord fetches all three in one call.
  /// </summary>
  public double X() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_X(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_Y(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_Z(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces this vector with its cross product with Other, in place. Crossed returns the result
  /// as a new owning wrapper instead.
  /// </summary>
  public virtual void Cross(global::OCC.Geom.Geom_Vector Other) {
    OCCwrapCSharpPINVOKE.Geom_Vector_Cross(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::OCC.Geom.Geom_Vector Crossed(global::OCC.Geom.Geom_Vector Other) {
    global::OCC.Geom.Geom_Vector ret = new global::OCC.Geom.Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Vector_Crossed(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Other)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two vectors and updates this one in place. CrossCrossed below is the form that returns a
  /// new wrapper.
  /// </summary>
  public virtual void CrossCross(global::OCC.Geom.Geom_Vector V1, global::OCC.Geom.Geom_Vector V2) {
    OCCwrapCSharpPINVOKE.Geom_Vector_CrossCross(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(V1), global::OCC.Standard.Standard_Transient.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual global::OCC.Geom.Geom_Vector CrossCrossed(global::OCC.Geom.Geom_Vector V1, global::OCC.Geom.Geom_Vector V2) {
    global::OCC.Geom.Geom_Vector ret = new global::OCC.Geom.Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Vector_CrossCrossed(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(V1), global::OCC.Standard.Standard_Transient.getCPtr(V2)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For (1, 0, 0) and (0, 1, 0), this returns 0.
  /// </summary>
  public double Dot(global::OCC.Geom.Geom_Vector Other) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_Dot(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double DotCross(global::OCC.Geom.Geom_Vector V1, global::OCC.Geom.Geom_Vector V2) {
    double ret = OCCwrapCSharpPINVOKE.Geom_Vector_DotCross(swigCPtr, global::OCC.Standard.Standard_Transient.getCPtr(V1), global::OCC.Standard.Standard_Transient.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gp_Vec is wrapped with ownership true, so it is freed independently of this Geom_Vector
  /// wrapper.
  /// </summary>
  public global::OCC.gp.gp_Vec Vec() {
    global::OCC.gp.gp_Vec ret = new global::OCC.gp.gp_Vec(OCCwrapCSharpPINVOKE.Geom_Vector_Vec(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Geom_Vector_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning Geom_Vector around whatever pointer the native cast yields; nothing is
  /// checked on the managed side before wrapping.
  /// </summary>
  public static global::OCC.Geom.Geom_Vector DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.Geom.Geom_Vector ret = new global::OCC.Geom.Geom_Vector(OCCwrapCSharpPINVOKE.Geom_Vector_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns an owning wrapper around the native type
  /// descriptor.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Geom_Vector_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
