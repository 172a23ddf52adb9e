/*
 * Applies a general transformation, gp_GTrsf, to shapes on top of BRepBuilderAPI_ModifyShape. T is
 * supplied only through a constructor, while Perform takes just the shape and an optional Copy
 * flag and runs on the same native object. Handles and disposal follow the derived-wrapper scheme:
 * an own pointer plus an upcast base pointer, sharing one ownership flag.
 */
namespace OCC.BRepBuilderAPI {
using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_GTransform : BRepBuilderAPI_ModifyShape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by BRepBuilderAPI_GTransform_SWIGUpcast, and
  /// this class keeps the unconverted one for its own native calls.
  /// </summary>
  public BRepBuilderAPI_GTransform(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_GTransform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_GTransform(IntPtr cPtr, bool cMemoryOwn, object Parent ) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_GTransform_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepBuilderAPI_GTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_GTransform() {
    Dispose();
  }

  public override void Dispose() {
    // The derived delete runs first and clears the shared swigCMemOwn flag. As a result,
    // base.Dispose finds ownership already released and only has its own handle to reset.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_GTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Takes only the transformation; a shape can then be handed to Perform on this instance.
  /// </summary>
  public BRepBuilderAPI_GTransform( OCC.gp.gp_GTrsf  T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_GTransform__SWIG_0(OCC.gp.gp_GTrsf.getCPtr(T)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands shape, transformation and Copy to the native constructor in one step; the two-argument
  /// overload below leaves Copy to the native side.
  /// </summary>
  public BRepBuilderAPI_GTransform( OCC.TopoDS.TopoDS_Shape  S,  OCC.gp.gp_GTrsf  T,  bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_GTransform__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_GTrsf.getCPtr(T), Copy), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_GTransform( OCC.TopoDS.TopoDS_Shape  S,  OCC.gp.gp_GTrsf  T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_GTransform__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_GTrsf.getCPtr(T)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform( OCC.TopoDS.TopoDS_Shape  S,  bool Copy){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_GTransform_Perform__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), Copy);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the inherited one-argument Perform. Callers holding a BRepBuilderAPI_ModifyShape
  /// reference get the base method instead of this one.
  /// </summary>
  new public void Perform( OCC.TopoDS.TopoDS_Shape  S){
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_GTransform_Perform__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
