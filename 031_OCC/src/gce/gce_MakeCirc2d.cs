/*
 * Follows the same wrapper pattern as the 3D circle builder, here for a native 2D
 * circle-construction object. Ten public constructors each pass native handles or plain values to
 * a numbered native factory. Each takes ownership of the returned pointer through the pointer
 * constructor and rethrows any pending native error. The pointer constructor upcasts for gce_Root,
 * so the status queries inherited from it work on the same native object. Value and Operator each
 * return a fresh owning gp_Circ2d, and Dispose deletes the native object once before the base
 * clears its handle.
 */
namespace OCC.gce {

public class gce_MakeCirc2d : gce_Root {
  /// <summary>
  /// Native pointer typed as this class; the base keeps the upcast pointer and zeroes it in its own
  /// Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public gce_MakeCirc2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// gce_Root stores Parent only when cMemoryOwn is false, which keeps the owner of borrowed native
  /// memory reachable while this wrapper lives.
  /// </summary>
  public gce_MakeCirc2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc2d_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gce_MakeCirc2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly; Dispose then suppresses
  /// finalization, so cleanup does not run twice.
  /// </summary>
  ~gce_MakeCirc2d() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises concurrent Dispose calls on one wrapper, so the handle and ownership
    // flag are tested and cleared as one step.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gce_MakeCirc2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The overloads with and without Sense reach separate native factories; the managed side applies
  /// no default for Sense.
  /// </summary>
  public gce_MakeCirc2d(OCC.gp.gp_Ax2d XAxis, double Radius, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_0(OCC.gp.gp_Ax2d.getCPtr(XAxis), Radius, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Ax2d XAxis, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_1(OCC.gp.gp_Ax2d.getCPtr(XAxis), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Ax22d Axis, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_2(OCC.gp.gp_Ax22d.getCPtr(Axis), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Circ2d Circ, double Dist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_3(OCC.gp.gp_Circ2d.getCPtr(Circ), Dist), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Circ2d Circ, OCC.gp.gp_Pnt2d Point) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_4(OCC.gp.gp_Circ2d.getCPtr(Circ), OCC.gp.gp_Pnt2d.getCPtr(Point)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2, OCC.gp.gp_Pnt2d P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_5(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2), OCC.gp.gp_Pnt2d.getCPtr(P3)), true) {
    // Retrieve returns the exception recorded during the native call, so construction ends in that
    // exception instead of returning normally.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Pnt2d Center, double Radius, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_6(OCC.gp.gp_Pnt2d.getCPtr(Center), Radius, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Pnt2d Center, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_7(OCC.gp.gp_Pnt2d.getCPtr(Center), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Pnt2d Center, OCC.gp.gp_Pnt2d Point, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_8(OCC.gp.gp_Pnt2d.getCPtr(Center), OCC.gp.gp_Pnt2d.getCPtr(Point), Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gce_MakeCirc2d(OCC.gp.gp_Pnt2d Center, OCC.gp.gp_Pnt2d Point) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gce_MakeCirc2d__SWIG_9(OCC.gp.gp_Pnt2d.getCPtr(Center), OCC.gp.gp_Pnt2d.getCPtr(Point)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Circ2d Value() {
    // Ownership true means the returned gp_Circ2d wrapper deletes the native object it receives
    // when it is disposed, so each call's result must be released separately.
    OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc2d_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Circ2d Operator() {
    // Works the same way as Value but goes through the native Operator entry, so each call gives
    // the caller another separately owned wrapper.
    OCC.gp.gp_Circ2d ret = new OCC.gp.gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gce_MakeCirc2d_Operator(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
