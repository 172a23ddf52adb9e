/*
 * Wraps a native shape-repair object and a set of static native repair routines, forwarding every
 * call to OCC.SWIG.OCCwrapCSharpPINVOKE. An instance stores its native pointer in swigCPtr and,
 * while swigCMemOwn is set, deletes it once through Dispose or the finalizer. The static methods
 * need no instance: each turns its managed arguments into handles with getCPtr, calls one native
 * entry point, then rethrows any exception the native side left pending before returning.
 */
namespace OCC.ShapeFix {
public class ShapeFix : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it,
  /// so the finalizer cannot delete the native object in the middle of a call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor and only when the wrapper does not own its pointer;
  /// holding the parent keeps it from being collected while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public ShapeFix(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeFix(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than this
  /// call failing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeFix obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly.
  /// </summary>
  ~ShapeFix() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeFix(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose call, including the one from the finalizer,
        // skip the native delete.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is never finalized.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static bool SameParameter(OCC.TopoDS.TopoDS_Shape shape, bool enforce, double preci, OCC.Message.Message_ProgressRange theProgress, OCC.ShapeExtend.ShapeExtend_BasicMsgRegistrator theMsgReg) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci, OCC.Message.Message_ProgressRange.getCPtr(theProgress), OCC.Standard.Standard_Transient.getCPtr(theMsgReg));
    // The native layer records an exception instead of unwinding into managed code; this check
    // rethrows it here, so a result is never returned after a native failure.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point, and whatever the omitted arguments
  /// become is decided on the native side, not here.
  /// </summary>
  public static bool SameParameter(OCC.TopoDS.TopoDS_Shape shape, bool enforce, double preci, OCC.Message.Message_ProgressRange theProgress) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SameParameter(OCC.TopoDS.TopoDS_Shape shape, bool enforce, double preci) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), enforce, preci);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SameParameter(OCC.TopoDS.TopoDS_Shape shape, bool enforce) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_SameParameter__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), enforce);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape shape, double tolang) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EncodeRegularity__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), tolang);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EncodeRegularity(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_EncodeRegularity__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OCC.TopoDS.TopoDS_Shape RemoveSmallEdges(ref OCC.TopoDS.TopoDS_Shape shape, double Tolerance, OCC.ShapeBuild.ShapeBuild_ReShape context) {
    // The returned pointer is wrapped with ownership, so disposing the returned shape deletes the
    // native object it refers to.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_RemoveSmallEdges(OCC.TopoDS.TopoDS_Shape.getCPtr(shape), Tolerance, OCC.Standard.Standard_Transient.getCPtr(context)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool FixVertexPosition(ref OCC.TopoDS.TopoDS_Shape theshape, double theTolerance, OCC.ShapeBuild.ShapeBuild_ReShape thecontext) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_FixVertexPosition(OCC.TopoDS.TopoDS_Shape.getCPtr(theshape), theTolerance, OCC.Standard.Standard_Transient.getCPtr(thecontext));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double LeastEdgeSize(ref OCC.TopoDS.TopoDS_Shape theshape) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_LeastEdgeSize(OCC.TopoDS.TopoDS_Shape.getCPtr(theshape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the owning constructor first, so if the pending check throws, the wrapper already
  /// owns the new native object and the finalizer still deletes it.
  /// </summary>
  public ShapeFix() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
