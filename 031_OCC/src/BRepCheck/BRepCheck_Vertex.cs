/*
 * Wraps the native vertex checker, a BRepCheck_Result subclass built from a TopoDS_Vertex, and
 * adds a Tolerance query alongside the type helpers that each subclass repeats.
 */
using System;
using OCC.SWIG;

namespace OCC.BRepCheck {
public class BRepCheck_Vertex : BRepCheck_Result {
  public BRepCheck_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  new private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native checker with ownership true; a pending native error is rethrown before the
  /// constructor returns.
  /// </summary>
  public BRepCheck_Vertex(OCC.TopoDS.TopoDS_Vertex V) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Vertex(OCC.TopoDS.TopoDS_Vertex.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Tolerance() {
    // The double from the native side is returned without conversion.
    double ret = OCCwrapCSharpPINVOKE.BRepCheck_Vertex_Tolerance(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.BRepCheck_Vertex_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BRepCheck_Vertex DownCast(OCC.Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, with no check on the C# side.
    BRepCheck_Vertex ret = new BRepCheck_Vertex(OCCwrapCSharpPINVOKE.BRepCheck_Vertex_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Vertex_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
