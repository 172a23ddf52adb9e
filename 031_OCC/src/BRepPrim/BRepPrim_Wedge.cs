/*
 * Wraps a native wedge primitive in a disposable .NET object, built on the general wedge wrapper
 * it derives from. The public constructors hand their dimensions straight to the matching native
 * constructor and own the result. A wedge can also be wrapped without ownership, as the box
 * builder does, and then Dispose only drops the pointer and frees nothing.
 */
namespace OCC.BRepPrim {
using System;
using System.Runtime.InteropServices;

public class BRepPrim_Wedge : BRepPrim_GWedge {
  private HandleRef swigCPtr;

  public BRepPrim_Wedge(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Wedge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent argument is passed on to the base; callers such as a builder's Wedge() accessor
  /// pass themselves here with ownership off.
  /// </summary>
  public BRepPrim_Wedge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Wedge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrim_Wedge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrim_Wedge() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Deletion is gated on both a live handle and ownership: a non-owning wedge only has its
      // handle zeroed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_Wedge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// No dimensions are passed; whatever default the native constructor sets is what the wedge gets.
  /// </summary>
  public BRepPrim_Wedge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Wedge__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Wedge(OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Wedge__SWIG_1(OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Wedge(OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz, double ltx) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Wedge__SWIG_2(OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, ltx), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ten bounds plus an axis system go to the native constructor in exactly this order, so the
  /// argument order must not be changed.
  /// </summary>
  public BRepPrim_Wedge(OCC.gp.gp_Ax2 Axes, double xmin, double ymin, double zmin, double z2min, double x2min, double xmax, double ymax, double zmax, double z2max, double x2max) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Wedge__SWIG_3(OCC.gp.gp_Ax2.getCPtr(Axes), xmin, ymin, zmin, z2min, x2min, xmax, ymax, zmax, z2max, x2max), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
