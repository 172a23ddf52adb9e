/*
 * Holds a topological shape on the native side behind a Standard_Transient handle. SetShape passes
 * the shape's native pointer in, GetShape wraps what the native getter returns, and DownCast and
 * the type queries follow the same pattern: one native call, then a check that rethrows any
 * pending native exception.
 */
using System;

namespace OCC.IMeshData {
public class IMeshData_Shape : OCC.Standard.Standard_Transient {
  public IMeshData_Shape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public void SetShape(OCC.TopoDS.TopoDS_Shape theShape) {
    // Only the shape's native pointer crosses the boundary; the managed TopoDS_Shape object itself
    // is not stored by this wrapper.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshData_Shape_SetShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape GetShape() {
    // Each call builds a new wrapper flagged as owning the returned pointer, so two calls yield
    // two distinct managed objects.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshData_Shape_GetShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshData_Shape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMeshData_Shape DownCast(OCC.Standard.Standard_Transient T) {
    // T is reduced to its native pointer before the cast, and the result is wrapped with ownership
    // true.
    IMeshData_Shape ret = new IMeshData_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshData_Shape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IMeshData_Shape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
