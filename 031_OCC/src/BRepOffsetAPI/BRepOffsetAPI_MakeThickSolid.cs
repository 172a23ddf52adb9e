/*
 * Wraps a native thick-solid builder in a managed class. Every public method forwards its
 * arguments through OCCwrapCSharpPINVOKE to a matching native entry point. Wrapped objects travel
 * as HandleRef pointers and enums as their int values. After each call the method rethrows any
 * exception the native side left pending. The object keeps its own native pointer beside the
 * upcast pointer held by the base class, and deletes the native object only when it owns it,
 * through Dispose or the finalizer.
 */
namespace OCC.BRepOffsetAPI {

using System;
using System.Runtime.InteropServices;
using OCC;

public class BRepOffsetAPI_MakeThickSolid : BRepOffsetAPI_MakeOffsetShape {
  /// <summary>
  /// Native pointer typed as this class. The base class receives a separately upcast pointer to the
  /// same native instance; this one is zeroed here, while base.Dispose handles the other.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native object. cMemoryOwn true makes this wrapper responsible for deleting
  /// it; false leaves deletion to whoever created it.
  /// </summary>
  public BRepOffsetAPI_MakeThickSolid(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also hands Parent to the base class along with the upcast
  /// pointer.
  /// </summary>
  public BRepOffsetAPI_MakeThickSolid(IntPtr cPtr, bool cMemoryOwn,object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native code
  /// without checking it first.
  /// </summary>
  public static HandleRef getCPtr(BRepOffsetAPI_MakeThickSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BRepOffsetAPI_MakeThickSolid() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. Together with the lock, this means
        // a repeated or concurrent Dispose cannot delete the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeThickSolid(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, even when this wrapper
        // never owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native builder owned by this wrapper. The exception check in the body runs
  /// only after both the native constructor and the chained constructor have finished.
  /// </summary>
  public BRepOffsetAPI_MakeThickSolid() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeThickSolid(), true) {
  // An exception raised during the native call is recorded rather than thrown across the boundary.
  // This check rethrows it here, and every method below repeats the check right after its own
  // call.
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidBySimple(OCC.TopoDS.TopoDS_Shape theS, double theOffsetValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidBySimple(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS), theOffsetValue);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest overload. Mode and Join reach native code as their int values, so they must line up
  /// with the native enumeration. A null theRange becomes a zero handle.
  /// </summary>
  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges, OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges, OCC.Message.Message_ProgressRange.getCPtr(theRange));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops one more trailing argument and calls its own numbered native entry
  /// point. The omitted parameters are left to that entry point, down to the last form, which takes
  /// only S, ClosingFaces, Offset and Tol.
  /// </summary>
  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join, bool RemoveIntEdges) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join, RemoveIntEdges);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter, OCC.GeomAbs.GeomAbs_JoinType Join) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter, (int)Join);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection, bool SelfInter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection, SelfInter);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode, bool Intersection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode, Intersection);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol, OCC.BRepOffset.BRepOffset_Mode Mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol, (int)Mode);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MakeThickSolidByJoin(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape ClosingFaces, double Offset, double Tol) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_MakeThickSolidByJoin__SWIG_6(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(ClosingFaces), Offset, Tol);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The progress range is forwarded by handle. The parameterless Build below calls a separate
  /// native entry point rather than passing a null range.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeThickSolid_Build__SWIG_1(swigCPtr);
  if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
