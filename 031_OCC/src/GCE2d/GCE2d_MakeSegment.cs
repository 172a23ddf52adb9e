/*
 * Wraps a native object that builds a two-dimensional segment. Each public constructor passes its
 * points, direction, line or parameters to a native constructor, takes ownership of the returned
 * pointer, and then rethrows any exception the native side left pending. The pointer is upcast
 * before it reaches the base class, so the base keeps its own handle for IsDone and Status, while
 * this class keeps the original handle for Value and for deletion. Dispose frees this class's
 * native object first and then runs the base Dispose.
 */
using OCC.SWIG;

namespace OCC.GCE2d {
public class GCE2d_MakeSegment : GCE2d_Root {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the pointer
  /// belongs to someone else and is never deleted here.
  /// </summary>
  public GCE2d_MakeSegment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.GCE2d_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The base keeps Parent only when cMemoryOwn is false, so the owning managed object stays
  /// reachable while this view exists.
  /// </summary>
  public GCE2d_MakeSegment(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.GCE2d_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GCE2d_MakeSegment obj) {
    // A null wrapper yields a zero handle, so a native call receives a null pointer rather than a
    // managed NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCE2d_MakeSegment() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer. After the first call the handle
    // is zero, so a later call skips deletion.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is shared with the base class, so clearing it here makes base.Dispose below
          // skip delete_GCE2d_Root and only zero its own handle.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GCE2d_MakeSegment(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GCE2d_MakeSegment(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCCwrapCSharpPINVOKE.new_GCE2d_MakeSegment__SWIG_0(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    // The native call records errors rather than throwing across the boundary, so this check turns
    // a recorded error into a managed exception right after construction.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCE2d_MakeSegment(OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Dir2d V, OCC.gp.gp_Pnt2d P2) : this(OCCwrapCSharpPINVOKE.new_GCE2d_MakeSegment__SWIG_1(OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Dir2d.getCPtr(V), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCE2d_MakeSegment(OCC.gp.gp_Lin2d Line, double U1, double U2) : this(OCCwrapCSharpPINVOKE.new_GCE2d_MakeSegment__SWIG_2(OCC.gp.gp_Lin2d.getCPtr(Line), U1, U2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCE2d_MakeSegment(OCC.gp.gp_Lin2d Line, OCC.gp.gp_Pnt2d Point, double Ulast) : this(OCCwrapCSharpPINVOKE.new_GCE2d_MakeSegment__SWIG_3(OCC.gp.gp_Lin2d.getCPtr(Line), OCC.gp.gp_Pnt2d.getCPtr(Point), Ulast), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCE2d_MakeSegment(OCC.gp.gp_Lin2d Line, OCC.gp.gp_Pnt2d P1, OCC.gp.gp_Pnt2d P2) : this(OCCwrapCSharpPINVOKE.new_GCE2d_MakeSegment__SWIG_4(OCC.gp.gp_Lin2d.getCPtr(Line), OCC.gp.gp_Pnt2d.getCPtr(P1), OCC.gp.gp_Pnt2d.getCPtr(P2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned curve wrapper is built with the ownership flag set to true. Calling Value twice
  /// gives two separate wrappers.
  /// </summary>
  public OCC.Geom2d.Geom2d_TrimmedCurve Value() {
    OCC.Geom2d.Geom2d_TrimmedCurve ret = new OCC.Geom2d.Geom2d_TrimmedCurve(OCCwrapCSharpPINVOKE.GCE2d_MakeSegment_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
