/*
 * Wraps a native segment builder in a managed object that holds the native pointer in a HandleRef.
 * A segment can be built from two points, or from a line bounded by two parameters, by a point and
 * an end parameter, or by two points. Each constructor creates the native builder, takes ownership
 * and rethrows any native exception left pending. Value returns the trimmed curve as a new owning
 * wrapper. Dispose deletes the builder once and then calls the base.
 */
using System;

namespace OCC.GC {

public class GC_MakeSegment : GC_Root {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer serves the base class, and the raw pointer serves this class's own native
  /// calls.
  /// </summary>
  public GC_MakeSegment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public GC_MakeSegment(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_MakeSegment obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GC_MakeSegment() {
    Dispose();
  }

  /// <summary>
  /// The lock and the early clearing of swigCMemOwn make repeated or concurrent Dispose calls
  /// delete the native builder only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeSegment(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GC_MakeSegment(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_0(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 are forwarded as given. Whether they form a valid range is left to the native side,
  /// whose error surfaces through the pending-exception check.
  /// </summary>
  public GC_MakeSegment(OCC.gp.gp_Lin Line, double U1, double U2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_1(OCC.gp.gp_Lin.getCPtr(Line), U1, U2), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point and Ulast together with Line are forwarded unchanged.
  /// </summary>
  public GC_MakeSegment(OCC.gp.gp_Lin Line, OCC.gp.gp_Pnt Point, double Ulast) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_2(OCC.gp.gp_Lin.getCPtr(Line), OCC.gp.gp_Pnt.getCPtr(Point), Ulast), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeSegment(OCC.gp.gp_Lin Line, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeSegment__SWIG_3(OCC.gp.gp_Lin.getCPtr(Line), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned curve owns its pointer independently of this builder, so disposing one leaves the
  /// other usable.
  /// </summary>
  public OCC.Geom.Geom_TrimmedCurve Value() {
    OCC.Geom.Geom_TrimmedCurve ret = new OCC.Geom.Geom_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeSegment_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
