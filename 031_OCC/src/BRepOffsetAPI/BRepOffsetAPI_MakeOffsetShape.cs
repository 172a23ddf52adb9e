/*
 * Wraps a native builder that offsets a whole shape. PerformBySimple and the PerformByJoin
 * overloads send a shape, an offset value and options to the native object. Build runs the native
 * build, MakeOffset exposes the inner native offset object, and GetJoinType reads back the join
 * setting. Every member calls through the P/Invoke layer with the swigCPtr handle and then
 * rethrows any exception the native side left pending. Dispose frees native memory only when this
 * wrapper owns it, and the finalizer runs the same path.
 */
namespace OCC.BRepOffsetAPI {
 using System;
 using System.Runtime.InteropServices;
 using OCC.SWIG;
 
public class BRepOffsetAPI_MakeOffsetShape : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  /// <summary>
  /// Handle to the native object as this derived type, kept apart from the upcast pointer the base
  /// stores.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The pointer is upcast before it
  /// reaches the base.
  /// </summary>
  public BRepOffsetAPI_MakeOffsetShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepOffsetAPI_MakeOffsetShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of failing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepOffsetAPI_MakeOffsetShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepOffsetAPI_MakeOffsetShape() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from racing. Clearing the owning flag before
  /// the delete, and zeroing the handle after it, makes repeated calls harmless. SuppressFinalize
  /// prevents a later finalizer run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeOffsetShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Of the three constructors, this is the only one that creates a native object, and the wrapper
  /// owns it. The shape and offset arrive later through the Perform methods.
  /// </summary>
  public BRepOffsetAPI_MakeOffsetShape() : this(OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeOffsetShape(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theS goes by native handle, and theOffsetValue is passed unchanged.
  /// </summary>
  public void PerformBySimple(OCC.TopoDS.TopoDS_Shape theS, double theOffsetValue) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformBySimple(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS), theOffsetValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the fullest overload. Mode and Join cross as int values, and theRange goes by native
  /// handle. Each shorter overload maps to its own native entry point, so omitted options take
  /// whatever the native side uses, not values chosen here.
  /// </summary>
  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges, OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection, SelfInter);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode, Intersection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol, (int)Mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form: only the shape, the offset and the tolerance are sent.
  /// </summary>
  public void PerformByJoin(OCC.TopoDS.TopoDS_Shape S, double Offset, double Tol) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Offset, Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native offset object held inside this builder. The wrapper is non-owning (false) and
  /// receives this as its parent, so disposing it does not delete the native object. It is virtual,
  /// so subclasses can override it.
  /// </summary>
  public virtual OCC.BRepOffset.BRepOffset_MakeOffset MakeOffset() {
    OCC.BRepOffset.BRepOffset_MakeOffset ret = new OCC.BRepOffset.BRepOffset_MakeOffset(OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_MakeOffset(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base Build to reach the native shape-offset Build. theRange goes by native
  /// handle.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to the enum without a range check. An unexpected value gives an
  /// unnamed enum value, not an exception.
  /// </summary>
  public OCC.GeomAbs.GeomAbs_JoinType GetJoinType() {
    int ret = OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeOffsetShape_GetJoinType(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (OCC.GeomAbs.GeomAbs_JoinType)ret;
  }

}

}
