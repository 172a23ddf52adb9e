/*
 * Wraps a native arc-of-circle builder in a managed object that keeps the native pointer in a
 * HandleRef. Each public constructor passes its geometric arguments to a native creation call and
 * takes ownership of the returned pointer. It then rethrows any exception that the native side
 * left pending. Value returns the built curve as a new owning wrapper. Dispose deletes the native
 * builder at most once and zeroes the handle, so a second Dispose does nothing.
 */
using System;

namespace OCC.GC {

public class GC_MakeArcOfCircle : GC_Root {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call. This class keeps the
  /// unconverted pointer for its own native calls, and both refer to the same native object.
  /// </summary>
  public GC_MakeArcOfCircle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// Same as the two-argument form, except that Parent is passed on to the base constructor
  /// together with the ownership flag.
  /// </summary>
  public GC_MakeArcOfCircle(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null into native calls without
  /// checking first.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_MakeArcOfCircle obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GC_MakeArcOfCircle() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance stops an explicit Dispose and the finalizer from both deleting the
  /// object. swigCMemOwn is cleared before the delete, so a repeat call skips it. The base Dispose
  /// runs afterwards so that the base releases its own handle too.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakeArcOfCircle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Alpha1, Alpha2 and Sense go to the native call unchanged. The this(...) call has already
  /// wrapped the pointer by the time the pending-exception check runs.
  /// </summary>
  public GC_MakeArcOfCircle(OCC.gp.gp_Circ Circ, double Alpha1, double Alpha2, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_0(OCC.gp.gp_Circ.getCPtr(Circ), Alpha1, Alpha2, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeArcOfCircle(OCC.gp.gp_Circ Circ, OCC.gp.gp_Pnt P, double Alpha, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_1(OCC.gp.gp_Circ.getCPtr(Circ), OCC.gp.gp_Pnt.getCPtr(P), Alpha, Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeArcOfCircle(OCC.gp.gp_Circ Circ, OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, bool Sense) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_2(OCC.gp.gp_Circ.getCPtr(Circ), OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), Sense), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeArcOfCircle(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, OCC.gp.gp_Pnt P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_3(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakeArcOfCircle(OCC.gp.gp_Pnt P1, OCC.gp.gp_Vec V, OCC.gp.gp_Pnt P2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakeArcOfCircle__SWIG_4(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Vec.getCPtr(V), OCC.gp.gp_Pnt.getCPtr(P2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a separate managed wrapper that owns the returned pointer, so the caller
  /// must dispose every one it gets.
  /// </summary>
  public OCC.Geom.Geom_TrimmedCurve Value() {
    OCC.Geom.Geom_TrimmedCurve ret = new OCC.Geom.Geom_TrimmedCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakeArcOfCircle_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
