/*
 * Exposes a set of static native operations that build faces and shells from pairs of edges or
 * wires, compute an axis and a real array for a wire, and return a wire cut at given values. Each
 * call hands the native pointers of its arguments to OCCwrapCSharpPINVOKE, then checks for a
 * pending native error and rethrows it before returning. Returned shapes are new wrappers that own
 * their native result. Instances carry a native pointer and an ownership flag that Dispose and the
 * finalizer share.
 */
namespace OCC.BRepFill {

using System;
using System.Runtime.InteropServices;

public class BRepFill : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper so the wrapper stays reachable during a native call;
  /// replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting so a
  /// later call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepFill(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the memory is borrowed, Parent is kept referenced so the object that owns that memory is
  /// not collected while this wrapper lives; with ownership, Parent is ignored.
  /// </summary>
  public BRepFill(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepFill obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepFill() {
    Dispose();
  }

  /// <summary>
  /// Reached from user code and from the finalizer; the lock and the zero-handle check make every
  /// call after the first do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static OCC.TopoDS.TopoDS_Face Face(OCC.TopoDS.TopoDS_Edge Edge1, OCC.TopoDS.TopoDS_Edge Edge2) {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Face(OCC.TopoDS.TopoDS_Edge.getCPtr(Edge1), OCC.TopoDS.TopoDS_Edge.getCPtr(Edge2)), true);
    // Native errors are recorded as pending instead of crossing the boundary; this check rethrows
    // them in managed code, and the face wrapper is built first with ownership true.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TopoDS.TopoDS_Shell Shell(OCC.TopoDS.TopoDS_Wire Wire1, OCC.TopoDS.TopoDS_Wire Wire2) {
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Shell(OCC.TopoDS.TopoDS_Wire.getCPtr(Wire1), OCC.TopoDS.TopoDS_Wire.getCPtr(Wire2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Axe(OCC.TopoDS.TopoDS_Shape Spine, OCC.TopoDS.TopoDS_Wire Profile, ref 
    OCC.gp.gp_Ax3 AxeProf, ref 
    bool ProfOnSpine, double Tol) {
    // Only the pointer of AxeProf crosses over, so the caller's reference is never reassigned and
    // any output must arrive through the object it points to; ProfOnSpine is marshalled by ref
    // directly.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Axe(OCC.TopoDS.TopoDS_Shape.getCPtr(Spine), OCC.TopoDS.TopoDS_Wire.getCPtr(Profile), OCC.gp.gp_Ax3.getCPtr(AxeProf), ref ProfOnSpine, Tol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ComputeACR(OCC.TopoDS.TopoDS_Wire wire, ref 
    OCC.TColStd.TColStd_Array1OfReal ACR) {
    // As with AxeProf, the ref on ACR never changes which object the caller holds; only its native
    // pointer is passed.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_ComputeACR(OCC.TopoDS.TopoDS_Wire.getCPtr(wire), OCC.TColStd.TColStd_Array1OfReal.getCPtr(ACR));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OCC.TopoDS.TopoDS_Wire InsertACR(OCC.TopoDS.TopoDS_Wire wire, OCC.TColStd.TColStd_Array1OfReal ACRcuts, double prec) {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_InsertACR(OCC.TopoDS.TopoDS_Wire.getCPtr(wire), OCC.TColStd.TColStd_Array1OfReal.getCPtr(ACRcuts), prec), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native instance, then surfaces any pending native error.
  /// </summary>
  public BRepFill() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
