/*
 * Wraps a native plane builder in a managed object that holds the native pointer in a HandleRef.
 * Seven constructors accept different inputs: an existing plane, a point and direction, four
 * coefficients, a plane with a point or a distance, three points, or an axis. Each one creates the
 * native builder, owns the result and rethrows any native exception left pending. Value wraps the
 * resulting plane in a new owning object. Dispose frees the builder once under a lock and then
 * lets the base class clean up.
 */
using System;

namespace OCC.GC {

public class GC_MakePlane : GC_Root {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, and the raw pointer stays here for calls that are
  /// specific to this class.
  /// </summary>
  public GC_MakePlane(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakePlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public GC_MakePlane(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakePlane_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_MakePlane obj) {
    return obj != null ? obj.swigCPtr : new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~GC_MakePlane() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the native delete, so a second Dispose, or the finalizer after
  /// an explicit Dispose, skips the delete. SuppressFinalize comes before base.Dispose, which runs
  /// even when the handle was already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GC_MakePlane(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A pending native exception is checked only after the this(...) wrapper exists. When the check
  /// throws, the caller never receives the object, which is left for the finalizer.
  /// </summary>
  public GC_MakePlane(OCC.gp.gp_Pln Pl) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_0(OCC.gp.gp_Pln.getCPtr(Pl)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakePlane(OCC.gp.gp_Pnt P, OCC.gp.gp_Dir V) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_1(OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Dir.getCPtr(V)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four doubles are forwarded as given, with no managed-side check. Any rejection by the
  /// native side appears only through the pending-exception check below.
  /// </summary>
  public GC_MakePlane(double A, double B, double C, double D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_2(A, B, C, D), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakePlane(OCC.gp.gp_Pln Pln, OCC.gp.gp_Pnt Point) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_3(OCC.gp.gp_Pln.getCPtr(Pln), OCC.gp.gp_Pnt.getCPtr(Point)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dist is passed through unchanged together with the plane handle.
  /// </summary>
  public GC_MakePlane(OCC.gp.gp_Pln Pln, double Dist) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_4(OCC.gp.gp_Pln.getCPtr(Pln), Dist), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakePlane(OCC.gp.gp_Pnt P1, OCC.gp.gp_Pnt P2, OCC.gp.gp_Pnt P3) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_5(OCC.gp.gp_Pnt.getCPtr(P1), OCC.gp.gp_Pnt.getCPtr(P2), OCC.gp.gp_Pnt.getCPtr(P3)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GC_MakePlane(OCC.gp.gp_Ax1 Axis) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GC_MakePlane__SWIG_6(OCC.gp.gp_Ax1.getCPtr(Axis)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call returns a distinct wrapper marked as owner of its pointer. Disposing one wrapper
  /// does not affect the builder or any other returned plane.
  /// </summary>
  public OCC.Geom.Geom_Plane Value() {
    OCC.Geom.Geom_Plane ret = new OCC.Geom.Geom_Plane(OCC.SWIG.OCCwrapCSharpPINVOKE.GC_MakePlane_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
