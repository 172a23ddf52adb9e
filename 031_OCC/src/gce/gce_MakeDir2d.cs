/*
 * Wraps a native builder of 2D directions, made from a vector, an XY pair, two numbers or two
 * points. Each constructor forwards to its own native factory, takes ownership of the result and
 * rethrows any pending native error. Value and Operator return fresh owning gp_Dir2d wrappers, and
 * Dispose frees the builder before gce_Root clears its handle.
 */
namespace OCC.gce {

public class gce_MakeDir2d : gce_Root {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public gce_MakeDir2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeDir2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The base keeps Parent only when cMemoryOwn is false.
  /// </summary>
  public gce_MakeDir2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeDir2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gce_MakeDir2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~gce_MakeDir2d() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built on a null pointer.
      // Repeated calls therefore skip the delete and only suppress finalization and call the base.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gce_MakeDir2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs last, so the base sees swigCMemOwn already false and does not send a second native
      // delete for the upcast pointer.
      base.Dispose();
    }
  }

  public gce_MakeDir2d(OCC.gp.gp_Vec2d V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeDir2d__SWIG_0(OCC.gp.gp_Vec2d.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeDir2d(OCC.gp.gp_XY Coord) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeDir2d__SWIG_1(OCC.gp.gp_XY.getCPtr(Coord)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw components go straight to the native factory; no check on them is made here.
  /// </summary>
  public gce_MakeDir2d(double Xv, double Yv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeDir2d__SWIG_2(Xv, Yv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The direction is derived from the two points in native code, and any error that call leaves
  /// pending is thrown below.
  /// </summary>
  public gce_MakeDir2d(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeDir2d__SWIG_3(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Dir2d Value() {
    // Each call wraps a new pointer with ownership true, so the caller must dispose every returned
    // gp_Dir2d.
    OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeDir2d_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Dir2d Operator() {
    OCC.gp.gp_Dir2d ret = new OCC.gp.gp_Dir2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeDir2d_Operator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
