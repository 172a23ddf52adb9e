/*
 * Wraps a native check result for a single TopoDS_Face and inherits handle and ownership
 * management from BRepCheck_Result. The three wire checks each have two overloads: one passes an
 * Update flag and the other calls a separate native entry without it. Every check returns its
 * status as an int cast to BRepCheck_Status. An unorientable mark and the geometric-control flag
 * can be set or read. Static members expose native type information and a downcast.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Face : BRepCheck_Result {
  public BRepCheck_Face(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
/// <summary>
/// Creates and owns a native face result for F.
/// </summary>
public BRepCheck_Face(OCC.TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Face(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes Update straight through and casts the returned int to BRepCheck_Status.
  /// </summary>
  public BRepCheck_Status IntersectWires(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a different native entry that takes no Update argument, so its behaviour is decided
  /// natively and not by a default chosen here.
  /// </summary>
  public BRepCheck_Status IntersectWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status ClassifyWires(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status ClassifyWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status OrientationOfWires(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status OrientationOfWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no argument, so it can only mark the face; IsUnorientable reads the mark back.
  /// </summary>
  public void SetUnorientable() {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_SetUnorientable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    // Sent as the enum's int value, which must line up with the native numbering.
    OCCwrapCSharpPINVOKE.BRepCheck_Face_SetStatus(swigCPtr, (int)theStatus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsUnorientable() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Face_IsUnorientable(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GeometricControls() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GeometricControls(bool B) {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_1(swigCPtr, B);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name()
  {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Face_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Face DownCast(OCC.Standard.Standard_Transient T)
  {
    // Builds a new owning wrapper around whatever pointer the native downcast returns.
    BRepCheck_Face ret = new BRepCheck_Face(OCCwrapCSharpPINVOKE.BRepCheck_Face_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf()
  {
    // The returned type descriptor is wrapped as owned by the new Standard_Type instance.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Face_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
