/*
 * Copies TopoDS shapes on top of BRepBuilderAPI_ModifyShape. A constructor or Perform takes the
 * source shape and optional copyGeom and copyMesh flags and hands them to the native copier. One
 * native object is reached through two handles: this class's own swigCPtr, and the upcast pointer
 * given to the base class. Both sides share the inherited swigCMemOwn flag, so ownership is
 * tracked once for the pair.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Copy : BRepBuilderAPI_ModifyShape {
  /// <summary>
  /// This handle is distinct from the base class's private one; it holds the pointer as the derived
  /// native type, while the base receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer goes through BRepBuilderAPI_Copy_SWIGUpcast before the base constructor stores
  /// it, so calls made through the base class get a pointer of the base native type.
  /// </summary>
  public BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn, object Parent ) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepBuilderAPI_Copy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Copy() {
    Dispose();
  }

  public override void Dispose() {
    // The order is required. With an owning wrapper, swigCMemOwn is true,
    // delete_BRepBuilderAPI_Copy runs and the flag becomes false, and then this handle is zeroed.
    // By the time base.Dispose runs, the shared flag already reads false, so the object is deleted
    // once, through the derived type.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Copy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public BRepBuilderAPI_Copy() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy__SWIG_0(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload calls its own native constructor, and the shorter ones leave the omitted flags
  /// to the native side. Every overload creates an owning wrapper.
  /// </summary>
  public BRepBuilderAPI_Copy( OCC.TopoDS.TopoDS_Shape  S,  bool copyGeom,  bool copyMesh) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), copyGeom, copyMesh), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Copy( OCC.TopoDS.TopoDS_Shape  S,  bool copyGeom) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), copyGeom), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Copy( OCC.TopoDS.TopoDS_Shape  S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Perform reuses the native copier already created, on the same swigCPtr, instead of allocating
  /// a new one.
  /// </summary>
  public void Perform( OCC.TopoDS.TopoDS_Shape  S,  bool copyGeom,  bool copyMesh){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_Perform__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), copyGeom, copyMesh);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform( OCC.TopoDS.TopoDS_Shape  S,  bool copyGeom){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_Perform__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), copyGeom);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the inherited one-argument Perform. A call made through a
  /// BRepBuilderAPI_ModifyShape reference still reaches the base version, not this one.
  /// </summary>
  new public void Perform( OCC.TopoDS.TopoDS_Shape  S){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_Perform__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
