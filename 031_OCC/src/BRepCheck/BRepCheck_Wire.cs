/*
 * Wraps the native wire checker, a BRepCheck_Result subclass built from a TopoDS_Wire. Its checks
 * come in overload pairs, with and without an Update flag, and each overload binds to its own
 * native entry point. Each check casts the native integer back to BRepCheck_Status. Closed2d,
 * Orientation and SelfIntersect also take the face the wire is checked against. GeometricControls
 * is a getter and a setter that share one name, and SetStatus sends a status the other way by
 * casting the enum to int.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Wire : BRepCheck_Result {
  public BRepCheck_Wire(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  new private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes ownership true for the native checker it creates and rethrows any native construction
  /// error.
  /// </summary>
  public BRepCheck_Wire(OCC.TopoDS.TopoDS_Wire W) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Wire(OCC.TopoDS.TopoDS_Wire.getCPtr(W)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status Closed(bool Update) {
    // Update is passed through unchanged; the parameterless overload calls a separate native entry
    // point rather than supplying a default here.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Closed__SWIG_0(swigCPtr, Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Closed() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Closed__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Closed2d(OCC.TopoDS.TopoDS_Face F, bool Update) {
    // F goes by pointer; getCPtr maps a null face to a zero pointer.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Closed2d__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Closed2d(OCC.TopoDS.TopoDS_Face F) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Closed2d__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Orientation(OCC.TopoDS.TopoDS_Face F, bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Orientation__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status Orientation(OCC.TopoDS.TopoDS_Face F) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_Orientation__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status SelfIntersect(OCC.TopoDS.TopoDS_Face F, ref OCC.TopoDS.TopoDS_Edge E1, ref OCC.TopoDS.TopoDS_Edge E2, bool Update) {
    // E1 and E2 go by pointer, so native code can only write into the caller's existing edge
    // objects; the ref variables themselves are never reassigned here.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_SelfIntersect__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2), Update);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status SelfIntersect(OCC.TopoDS.TopoDS_Face F, ref OCC.TopoDS.TopoDS_Edge E1, ref OCC.TopoDS.TopoDS_Edge E2) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Wire_SelfIntersect__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GeometricControls() {
    // Getter overload that reads back the native value the GeometricControls(bool) overload sets.
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Wire_GeometricControls__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GeometricControls(bool B) {
    OCCwrapCSharpPINVOKE.BRepCheck_Wire_GeometricControls__SWIG_1(swigCPtr, B);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    // The enum is cast to int for the native call, the reverse of the casts applied to check
    // results.
    OCCwrapCSharpPINVOKE.BRepCheck_Wire_SetStatus(swigCPtr, (int)theStatus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Wire_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Wire DownCast(OCC.Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, with no check on the C# side.
    BRepCheck_Wire ret = new BRepCheck_Wire(OCCwrapCSharpPINVOKE.BRepCheck_Wire_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Each call wraps a fresh native type object with ownership true.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Wire_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
