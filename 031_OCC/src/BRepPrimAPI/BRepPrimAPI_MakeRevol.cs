/*
 * Wraps a native revolution sweep: a shape is turned about a gp_Ax1, and the double D and the Copy
 * flag are optional depending on the constructor chosen. Build runs the construction. FirstShape
 * and LastShape return owning wrappers, while Revol and Degenerated return non-owning wrappers
 * parented to this builder. HasDegenerated reports a flag straight from the native object. Pointer
 * ownership, disposal and error rethrowing follow the same pattern as the prism builder.
 */
namespace OCC.BRepPrimAPI {

using global::System;
using global::System.Runtime.InteropServices;

public class BRepPrimAPI_MakeRevol : BRepPrimAPI_MakeSweep {
  /// <summary>
  /// Native pointer for the revolution type itself. The base holds the upcast pointer, and Dispose
  /// zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers pass this builder to native code through this method. A null wrapper gives
  /// IntPtr.Zero instead of a null dereference.
  /// </summary>
  public static HandleRef getCPtr(BRepPrimAPI_MakeRevol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeRevol() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned pointer is deleted, and a pointer obtained without ownership is only
        // zeroed. base.Dispose still runs in every case, even after an earlier call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeRevol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Full form: A, D and Copy all reach the native constructor. A native failure is rethrown once
  /// the wrapper already holds its pointer.
  /// </summary>
  public BRepPrimAPI_MakeRevol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, double D, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), D, Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeRevol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, double D) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), D), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads without D call a different native entry point, so managed code never chooses a value
  /// for it.
  /// </summary>
  public BRepPrimAPI_MakeRevol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A, bool Copy) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A), Copy), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeRevol(OCC.TopoDS.TopoDS_Shape S, OCC.gp.gp_Ax1 A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.gp.gp_Ax1.getCPtr(A)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership false and this builder as parent, so the result is not marked as the
  /// owner of its native object.
  /// </summary>
  public OCC.BRepSweep.BRepSweep_Revol Revol() {
    OCC.BRepSweep.BRepSweep_Revol ret = new OCC.BRepSweep.BRepSweep_Revol(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_Revol(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides Build so a call through a base-typed reference runs the revolution build. A null
  /// theRange becomes a null pointer through getCPtr.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_Build__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OCC.TopoDS.TopoDS_Shape FirstShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_FirstShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OCC.TopoDS.TopoDS_Shape LastShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_LastShape__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape-taking overloads are not overrides and bypass virtual dispatch. Each call still
  /// returns a new owning wrapper.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape FirstShape(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_FirstShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape LastShape(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_LastShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is read before the error check, but a pending native error still throws instead of
  /// returning it.
  /// </summary>
  public bool HasDegenerated() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_HasDegenerated(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Revol, this returns a non-owning list wrapper parented to this builder. Unlike the shape
  /// accessors, it is not marked as owner.
  /// </summary>
  public OCC.TopTools.TopTools_ListOfShape Degenerated() {
    OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_Degenerated(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
