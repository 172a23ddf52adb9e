/*
 * Wraps a native axis-based builder. Build, with or without a progress range, runs the native
 * construction, and Face, Shell and Solid each return a result as a new owning wrapper. OneAxis
 * hands back a bare pointer with no wrapper and no ownership attached. Disposal deletes the native
 * object only when this wrapper owns it. Every accessor and both Build overloads check for a
 * pending native error afterwards and rethrow it as a managed exception.
 */
namespace OCC.BRepPrimAPI {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepPrimAPI_MakeOneAxis : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its native base type, while this class keeps the
  /// unconverted pointer for its own calls.
  /// </summary>
  public BRepPrimAPI_MakeOneAxis(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as above, but a parent object is also handed to the base constructor.
  /// </summary>
  public BRepPrimAPI_MakeOneAxis(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrimAPI_MakeOneAxis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeOneAxis() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed. A pointer this object does not own is
      // only forgotten, never deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeOneAxis(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual, so a subclass may supply its own pointer. The returned IntPtr carries no ownership
  /// and no wrapper.
  /// </summary>
  public virtual IntPtr OneAxis() {
    IntPtr ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_OneAxis(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Face Face() {
    // Passing true makes the returned wrapper responsible for deleting its native object. Each
    // call yields a fresh wrapper, and Shell and Solid follow the same pattern.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_Face(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shell Shell() {
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_Shell(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Solid Solid() {
    OCC.TopoDS.TopoDS_Solid ret = new OCC.TopoDS.TopoDS_Solid(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeOneAxis_Solid(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
