/*
 * Wraps a native wedge builder as a subclass of BRepBuilderAPI_MakeShape. It keeps its own pointer
 * to the derived native object, while the base receives the pointer returned by
 * BRepPrimAPI_MakeWedge_SWIGUpcast. The four constructors create and own a native builder from
 * sizes, optionally placed by a gp_Ax2, and every native call is followed by the pending-exception
 * check. Build overrides the base calls, Shell and Solid return owned shapes, and Wedge returns a
 * view tied to this builder.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepPrimAPI {

public class BRepPrimAPI_MakeWedge : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while swigCPtr keeps cPtr, so methods here use the derived
  /// address and inherited methods use the base one.
  /// </summary>
  public BRepPrimAPI_MakeWedge(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeWedge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrimAPI_MakeWedge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeWedge() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived destructor entry point, then clears the inherited swigCMemOwn
  /// before base.Dispose runs, so the base sees the object as not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeWedge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native builder from the three sizes and ltx, which are passed to the native
  /// side unchanged.
  /// </summary>
  public BRepPrimAPI_MakeWedge(double dx, double dy, double dz, double ltx) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_0(dx, dy, dz, ltx), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Axes passes as a raw pointer; a null Axes becomes a null native pointer through getCPtr.
  /// </summary>
  public BRepPrimAPI_MakeWedge(OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz, double ltx) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_1(OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, ltx), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeWedge(double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_2(dx, dy, dz, xmin, zmin, xmax, zmax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeWedge(OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz, double xmin, double zmin, double xmax, double zmax) : this(OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeWedge__SWIG_3(OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, xmin, zmin, xmax, zmax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.BRepPrim.BRepPrim_Wedge Wedge() {
    // Non-owning view with this as parent, valid only while this builder's native object exists.
    OCC.BRepPrim.BRepPrim_Wedge ret = new OCC.BRepPrim.BRepPrim_Wedge(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Wedge(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base Build, so a call made through a BRepBuilderAPI_MakeShape reference reaches
  /// the wedge's own native entry point.
  /// </summary>
  public override void Build(OCC.Message.Message_ProgressRange theRange) {
    OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Build() {
    OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Build__SWIG_1(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shell Shell() {
    // Owning wrapper, so the shell has its own lifetime; Solid below follows the same rule.
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Shell(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Solid Solid() {
    OCC.TopoDS.TopoDS_Solid ret = new OCC.TopoDS.TopoDS_Solid(OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeWedge_Solid(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
