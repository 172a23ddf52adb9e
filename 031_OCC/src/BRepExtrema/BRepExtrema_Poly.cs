/*
 * Exposes one static native query, Distance, which takes two shapes and reports two points, a
 * distance and a bool result. An instance carries only its native pointer and ownership fields,
 * released through the same Dispose pattern as the other wrappers.
 */
namespace OCC.BRepExtrema {
public class BRepExtrema_Poly : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepExtrema_Poly(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepExtrema_Poly(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_Poly obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_Poly() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_Poly(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// P1 and P2 must already be wrapper objects, because only their native handles are passed; any
  /// output reaches them through those handles, and the C# references are never reassigned here.
  /// dist is written directly through its reference.
  /// </summary>
  public static bool Distance(OCC.TopoDS.TopoDS_Shape S1, OCC.TopoDS.TopoDS_Shape S2, ref OCC.gp.gp_Pnt P1, ref OCC.gp.gp_Pnt P2, ref double dist) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_Poly_Distance(OCC.TopoDS.TopoDS_Shape.getCPtr(S1), OCC.TopoDS.TopoDS_Shape.getCPtr(S2), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), ref dist);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BRepExtrema_Poly() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_Poly(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
