/*
 * Exposes a native geometry attribute that stores a geometry kind, set with SetType and read with
 * GetGeometryType. Static helpers read that kind, or extract concrete gp geometry (point, axis,
 * line, circle, ellipse, plane, cylinder), from either a label or a named shape. Each helper has
 * two overloads that differ only in the first argument and call separate native entry points.
 * Extraction helpers write into the gp object the caller passes and return the native bool
 * unchanged. Every call is followed by a SWIGPendingException check, which turns a recorded native
 * failure into a thrown exception.
 */
using System;
using OCC.gp;
using OCC.SWIG;
using OCC.Standard;
using OCC.TDF;
using OCC.TNaming;

namespace OCC.TDataXtd {
public class TDataXtd_Geometry : TDF_Attribute {
  /// <summary>
  /// The factories and the parameterless constructor pass true for cMemoryOwn, so each wrapper they
  /// build is responsible for its native reference.
  /// </summary>
  public TDataXtd_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Returns a new wrapper built from the native result for label, and needs no existing instance.
  /// </summary>
  public static TDataXtd_Geometry Set(TDF_Label label) {
    TDataXtd_Geometry ret = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Set(TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Type overloads cast the native int to the enum without any check. The label form calls
  /// SWIG_0 and the named-shape form calls SWIG_1, so a caller can use whichever handle it holds.
  /// </summary>
  public static TDataXtd_GeometryEnum Type(TDF_Label L) {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_0(TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataXtd_GeometryEnum Type(TNaming_NamedShape S) {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_1(Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// G is a ref parameter but is never reassigned. Only its native pointer is passed, and the
  /// native side writes the point into that object. The caller must therefore pass an already
  /// constructed gp_Pnt, read it after the call, and judge it by the returned bool.
  /// </summary>
  public static bool Point(TDF_Label L, ref gp_Pnt G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_0(TDF_Label.getCPtr(L), gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same as the label form but starts from a named shape and calls the SWIG_1 entry
  /// point.
  /// </summary>
  public static bool Point(TNaming_NamedShape S, ref gp_Pnt G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_1(Standard_Transient.getCPtr(S), gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis, Line, Circle, Ellipse, Plane and Cylinder follow the Point pattern. A caller-made gp
  /// object is filled through its pointer, and the bool comes straight from native code.
  /// </summary>
  public static bool Axis(TDF_Label L, ref gp_Ax1 G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_0(TDF_Label.getCPtr(L), gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Axis(TNaming_NamedShape S, ref gp_Ax1 G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_1(Standard_Transient.getCPtr(S), gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Line(TDF_Label L, ref gp_Lin G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_0(TDF_Label.getCPtr(L), gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Line(TNaming_NamedShape S, ref gp_Lin G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_1(Standard_Transient.getCPtr(S), gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Circle(TDF_Label L, ref gp_Circ G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_0(TDF_Label.getCPtr(L), gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Circle(TNaming_NamedShape S, ref gp_Circ G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_1(Standard_Transient.getCPtr(S), gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Ellipse(TDF_Label L, ref gp_Elips G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_0(TDF_Label.getCPtr(L), gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Ellipse(TNaming_NamedShape S, ref gp_Elips G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_1(Standard_Transient.getCPtr(S), gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Plane(TDF_Label L, ref gp_Pln G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_0(TDF_Label.getCPtr(L), gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Plane(TNaming_NamedShape S, ref gp_Pln G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_1(Standard_Transient.getCPtr(S), gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Cylinder(TDF_Label L, ref gp_Cylinder G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_0(TDF_Label.getCPtr(L), gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Cylinder(TNaming_NamedShape S, ref gp_Cylinder G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_1(Standard_Transient.getCPtr(S), gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Creates a new native attribute owned by this wrapper. No label is passed here, unlike the
  /// static Set(label).
  /// </summary>
  public TDataXtd_Geometry() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Geometry(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// T is sent as its integer value, so the C# enum and the native enumeration must keep the same
  /// numbering. GetGeometryType reads the value back with the reverse cast.
  /// </summary>
  public void SetType(TDataXtd_GeometryEnum T) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_SetType(swigCPtr, (int)T);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public TDataXtd_GeometryEnum GetGeometryType() {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetGeometryType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// The type name, GUID and runtime type are static and do not depend on any instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public static Standard_GUID GetId() {
    Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetId(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Returns a new owning wrapper around the down-cast pointer, even for a T that already is a
  /// geometry attribute.
  /// </summary>
  public static TDataXtd_Geometry DownCast(Standard_Transient T) {
    TDataXtd_Geometry ret = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
