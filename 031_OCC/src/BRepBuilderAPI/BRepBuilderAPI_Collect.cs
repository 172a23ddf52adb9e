/*
 * Collects shape history into two native shape-to-list maps. Add takes a shape together with a
 * BRepBuilderAPI_MakeShape, while AddGenerated and AddModif each record one source shape with one
 * result shape. Filter passes a further shape to the native collector, and Modification and
 * Generated expose the accumulated maps. All of this state lives in the native collector behind
 * swigCPtr; the managed side holds only the handle, the ownership flag and an optional parent. The
 * maps come back as non-owning wrappers tied to this instance.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Collect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BRepBuilderAPI_Collect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_Collect(IntPtr cPtr, bool cMemoryOwn, object Parent ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(BRepBuilderAPI_Collect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Collect() {
    Dispose();
  }

  public virtual void Dispose() {
    // lock(this) serialises concurrent Dispose calls on one instance, so the ownership check and
    // the native delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Collect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The new native collector is owned by this wrapper; a pending native exception is rethrown
  /// after construction has already stored the handle.
  /// </summary>
  public BRepBuilderAPI_Collect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Collect(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MKS is taken by ref but is never reassigned here, and only its native pointer is forwarded. A
  /// null SI or MKS becomes a zero handle through getCPtr.
  /// </summary>
  public void Add( OCC.TopoDS.TopoDS_Shape  SI,  ref BRepBuilderAPI_MakeShape  MKS){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SI), BRepBuilderAPI_MakeShape.getCPtr(MKS));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddGenerated( OCC.TopoDS.TopoDS_Shape  S,  OCC.TopoDS.TopoDS_Shape  Gen){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_AddGenerated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(Gen));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddModif( OCC.TopoDS.TopoDS_Shape  S,  OCC.TopoDS.TopoDS_Shape  Mod){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_AddModif(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(Mod));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Filter( OCC.TopoDS.TopoDS_Shape  SF){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_Filter(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SF));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopTools.TopTools_DataMapOfShapeListOfShape Modification(){
    // The map wrapper gets cMemoryOwn false and this as parent, so disposing the map never deletes
    // native memory, and the collector stays reachable while the map wrapper is.
    OCC.TopTools.TopTools_DataMapOfShapeListOfShape ret = new OCC.TopTools.TopTools_DataMapOfShapeListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_Modification(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_DataMapOfShapeListOfShape Generated(){
    // Same ownership scheme as Modification: a non-owning view with this collector as its parent,
    // so the generated-shapes map is tied to this instance's lifetime.
    OCC.TopTools.TopTools_DataMapOfShapeListOfShape ret = new OCC.TopTools.TopTools_DataMapOfShapeListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Collect_Generated(swigCPtr), false, this);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
