/*
 * Wraps a native check result for a single TopoDS_Edge and inherits handle and ownership
 * management from BRepCheck_Result. Geometric-control and exact-method flags are read and written
 * on the native object. Statuses travel across the boundary as int and are cast to and from
 * BRepCheck_Status. Static members expose native type information and a downcast from a
 * Standard_Transient.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Edge : BRepCheck_Result {
  public BRepCheck_Edge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private and not called in this class; it only forwards to the base checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
/// <summary>
/// Creates a native edge result for E and owns it, so disposal deletes it.
/// </summary>
public BRepCheck_Edge(OCC.TopoDS.TopoDS_Edge E) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Edge(OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GeometricControls() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GeometricControls(bool B) {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_1(swigCPtr, B);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Tolerance() {
    double ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_Tolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    // The enum goes to the native side as its int value, so the two enum definitions must keep the
    // same numbering.
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_SetStatus(swigCPtr, (int)theStatus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExactMethod(bool theIsExact) {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_SetExactMethod(swigCPtr, theIsExact);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsExactMethod() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_IsExactMethod(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepCheck_Status CheckPolygonOnTriangulation(OCC.TopoDS.TopoDS_Edge theEdge) {
    // The native int comes back cast to BRepCheck_Status without a range check, so an unknown
    // value stays as a plain number inside the enum.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Edge_CheckPolygonOnTriangulation(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name()
  {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Edge DownCast(OCC.Standard.Standard_Transient T)
  {
    // The result is wrapped as owning whatever pointer the native downcast returns, and a new
    // wrapper is built on each call.
    BRepCheck_Edge ret = new BRepCheck_Edge(OCCwrapCSharpPINVOKE.BRepCheck_Edge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf()
  {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Edge_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
