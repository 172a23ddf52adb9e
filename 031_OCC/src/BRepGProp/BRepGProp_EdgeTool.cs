/*
 * Gathers static helpers that take a curve adaptor and forward it, along with a parameter or
 * continuity value, to native functions. They return parameters, counts and points, or fill
 * caller-supplied objects. The statics use no instance state, so the instance only has
 * construction and disposal. Every call rethrows any exception the native side left pending, and
 * any value already computed is discarded.
 */
namespace OCC.BRepGProp {
using System;
using System.Runtime.InteropServices;

public class BRepGProp_EdgeTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepGProp_EdgeTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepGProp_EdgeTool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepGProp_EdgeTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepGProp_EdgeTool() {
    Dispose();
  }

  /// <summary>
  /// Disposal follows the same pattern as every wrapper here: delete only when owned, zero the
  /// handle, suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepGProp_EdgeTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static double FirstParameter(OCC.BRepAdaptor.BRepAdaptor_Curve C) {
    // The adaptor's handle is taken through the Standard_Transient accessor, so C is passed as
    // that base type. A null C reaches native code as a zero pointer.
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_FirstParameter(OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double LastParameter(OCC.BRepAdaptor.BRepAdaptor_Curve C) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_LastParameter(OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int IntegrationOrder(OCC.BRepAdaptor.BRepAdaptor_Curve C) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_IntegrationOrder(OCC.Standard.Standard_Transient.getCPtr(C));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is a new owning wrapper around the native result and is released by its own
  /// Dispose.
  /// </summary>
  public static OCC.gp.gp_Pnt Value(OCC.BRepAdaptor.BRepAdaptor_Curve C, double U) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_Value(OCC.Standard.Standard_Transient.getCPtr(C), U), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P and V1 are never reassigned here even though they are ref. Any result can only arrive
  /// through the native objects they point to, so callers must pass existing instances, not null.
  /// </summary>
  public static void D1(OCC.BRepAdaptor.BRepAdaptor_Curve C, double U, ref OCC.gp.gp_Pnt P, ref OCC.gp.gp_Vec V1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_D1(OCC.Standard.Standard_Transient.getCPtr(C), U, OCC.gp.gp_Pnt.getCPtr(P), OCC.gp.gp_Vec.getCPtr(V1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int NbIntervals(OCC.BRepAdaptor.BRepAdaptor_Curve C, OCC.GeomAbs.GeomAbs_Shape S) {
    // The enum crosses as its underlying integer value, so S must be a defined GeomAbs_Shape
    // member for the native side to interpret it.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_NbIntervals(OCC.Standard.Standard_Transient.getCPtr(C), (int)S);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is filled through its native pointer rather than replaced. Intervals takes the same
  /// continuity argument S as NbIntervals.
  /// </summary>
  public static void Intervals(OCC.BRepAdaptor.BRepAdaptor_Curve C, ref OCC.TColStd.TColStd_Array1OfReal T, OCC.GeomAbs.GeomAbs_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepGProp_EdgeTool_Intervals(OCC.Standard.Standard_Transient.getCPtr(C), OCC.TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructs an owning instance. The static methods do not need one.
  /// </summary>
  public BRepGProp_EdgeTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepGProp_EdgeTool(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
