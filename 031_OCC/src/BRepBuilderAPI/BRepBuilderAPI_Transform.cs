/*
 * Wraps a native shape transformer that applies a gp_Trsf to a TopoDS_Shape, with flags that
 * choose whether geometry and mesh are copied. It can be created from a transformation alone and
 * run later with Perform, or created from a shape and a transformation so the work is done in the
 * constructor. Results come from the inherited BRepBuilderAPI_ModifyShape API. Every native call
 * is followed by a check for a pending exception.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRepBuilderAPI {
public class BRepBuilderAPI_Transform : BRepBuilderAPI_ModifyShape {
  /// <summary>
  /// Keeps this type's own native pointer, while the base holds the pointer returned by
  /// BRepBuilderAPI_Transform_SWIGUpcast.
  /// </summary>
  private new HandleRef swigCPtr;

  public BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepBuilderAPI_Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls Dispose, so an owned transformer is deleted even without an explicit
  /// Dispose.
  /// </summary>
  ~BRepBuilderAPI_Transform() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only once, because swigCMemOwn is cleared before the delete and
  /// the handle is zeroed afterward.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Transform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Stores only the transformation; a shape must then be supplied through Perform.
  /// </summary>
  public BRepBuilderAPI_Transform(OCC.gp.gp_Trsf T) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_0(OCC.gp.gp_Trsf.getCPtr(T)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shape-taking constructor calls a distinct native constructor, and the shorter overloads
  /// pass fewer flags.
  /// </summary>
  public BRepBuilderAPI_Transform(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Trsf theTrsf, bool theCopyGeom, bool theCopyMesh) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Trsf.getCPtr(theTrsf), theCopyGeom, theCopyMesh), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Transform(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Trsf theTrsf, bool theCopyGeom) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Trsf.getCPtr(theTrsf), theCopyGeom), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Transform(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Trsf theTrsf) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Trsf.getCPtr(theTrsf)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Perform reuses the transformation stored at construction and applies it to theShape.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Shape theShape, bool theCopyGeom, bool theCopyMesh) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_Perform__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theCopyGeom, theCopyMesh);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(OCC.TopoDS.TopoDS_Shape theShape, bool theCopyGeom) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_Perform__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theCopyGeom);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument overload sends neither copy flag to its native call.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_Perform__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
