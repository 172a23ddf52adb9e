/*
 * Wraps a native normal-projection builder. Each method forwards to a matching native entry point
 * on the single native object held in swigCPtr. Settings made by earlier calls therefore live in
 * that native object, not in managed fields. Results come back in two ways: as new owning
 * TopoDS_Shape wrappers, or, for BuildWire, through the caller's list plus a bool. As in the other
 * wrappers, any exception left pending natively is rethrown after each call, and the native object
 * is deleted only when this wrapper owns it.
 */
namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;
using OCC;

public class BRepOffsetAPI_NormalProjection : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Native pointer typed as this class, kept beside the upcast pointer the base class holds.
  /// Dispose zeroes it so that later calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public BRepOffsetAPI_NormalProjection(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_NormalProjection(IntPtr cPtr, bool cMemoryOwn,object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(BRepOffsetAPI_NormalProjection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_NormalProjection() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before deleting, so a second Dispose call cannot free the same
        // native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_NormalProjection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native builder with no input shape; this wrapper owns it.
  /// </summary>
  public BRepOffsetAPI_NormalProjection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_NormalProjection__SWIG_0(), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is passed by handle, and a null S becomes a zero handle through getCPtr.
  /// </summary>
  public BRepOffsetAPI_NormalProjection(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_NormalProjection__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Shape S) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OCC.TopoDS.TopoDS_Shape ToProj) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(ToProj));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InternalContinuity is sent as its int value. MaxDegree, MaxSeg and the tolerances pass through
  /// with no range check on this side.
  /// </summary>
  public void SetParams(double Tol3D, double Tol2D, OCC.GeomAbs.GeomAbs_Shape InternalContinuity, int MaxDegree, int MaxSeg) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SetParams(swigCPtr, Tol3D, Tol2D, (int)InternalContinuity, MaxDegree, MaxSeg);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxDistance(double MaxDist) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SetMaxDistance(swigCPtr, MaxDist);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetLimit and Compute3d each have two overloads that call separate native entry points. The
  /// parameterless forms send no flag, so the native side decides their setting.
  /// </summary>
  public void SetLimit(bool FaceBoundaries) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SetLimit__SWIG_0(swigCPtr, FaceBoundaries);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLimit() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_SetLimit__SWIG_1(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Compute3d(bool With3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Compute3d__SWIG_0(swigCPtr, With3d);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Compute3d() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Compute3d__SWIG_1(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Build__SWIG_1(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Projection() {
    // The result is wrapped with ownership true, so disposing or finalizing it deletes the native
    // shape it points to. Each call yields a separate owning wrapper.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Projection(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Projection. E is passed by handle, and a null edge becomes a zero handle.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Couple(OCC.TopoDS.TopoDS_Edge E) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Couple(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper, in the same way as Couple.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Ancestor(OCC.TopoDS.TopoDS_Edge E) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_Ancestor(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref keyword never reassigns Liste here. Only its native handle is passed, so any results
  /// land in the native list the caller already holds. The bool comes straight from the native
  /// call.
  /// </summary>
  public bool BuildWire(ref OCC.TopTools.TopTools_ListOfShape Liste) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_NormalProjection_BuildWire(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(Liste));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
