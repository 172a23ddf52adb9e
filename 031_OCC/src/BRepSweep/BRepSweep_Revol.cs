/*
 * Wraps a native revolution sweep built from a shape and a gp_Ax1, optionally with a double D and
 * a bool C, and forwards each query to the native layer, rethrowing any pending native exception
 * after each call. Shape, FirstShape and LastShape each have a no-argument overload and one taking
 * a shape aGenS, and every overload calls its own native entry point. Shape and axis results come
 * back as new wrappers marked as owning their pointers, while Angle and IsUsed return plain
 * values.
 */
namespace OCC.BRepSweep {
using System;
using System.Runtime.InteropServices;

public class BRepSweep_Revol : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BRepSweep_Revol(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepSweep_Revol(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
    swigParent = Parent;
  }

  public static HandleRef getCPtr(BRepSweep_Revol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepSweep_Revol() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once: the ownership flag is cleared before the delete call
  /// and the handle zeroed after it, so repeat calls and the finalizer find nothing to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepSweep_Revol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  protected object swigParent;
  /// <summary>
  /// The four constructors cover each combination of supplying D and C; omitted arguments are not
  /// filled in here, so whatever the native entry point does without them applies. For example new
  /// BRepSweep_Revol(S, A, true) reaches new_BRepSweep_Revol__SWIG_2 with no angle at all.
  /// </summary>
  public BRepSweep_Revol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, double D, bool C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Revol__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), D, C), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Revol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, double D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Revol__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), D), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new BRepSweep_Revol(S, A, 1) converts 1 to the double D and resolves to the overload above,
  /// not this one; only a bool third argument selects this overload.
  /// </summary>
  public BRepSweep_Revol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, bool C) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Revol__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), C), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepSweep_Revol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepSweep_Revol__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owned wrapper is made on every call, so two calls give two distinct managed objects.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_Shape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aGenS reaches the native side by handle; a null aGenS becomes a null pointer through getCPtr.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Shape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_Shape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape FirstShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_FirstShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape FirstShape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_FirstShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_LastShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape(OCC.TopoDS.TopoDS_Shape aGenS) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_LastShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Builder() in BRepPrim_Builder, the axis is wrapped as owned and no parent reference is
  /// kept.
  /// </summary>
  public OCC.gp.gp_Ax1 Axe() {
    OCC.gp.gp_Ax1 ret = new OCC.gp.gp_Ax1(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_Axe(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native double is returned directly, with no wrapper to dispose.
  /// </summary>
  public double Angle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_Angle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aGenS is passed by handle only; the bool comes straight from the native call.
  /// </summary>
  public bool IsUsed(OCC.TopoDS.TopoDS_Shape aGenS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepSweep_Revol_IsUsed(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(aGenS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
