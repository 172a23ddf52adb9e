/*
 * Wraps a native cylinder builder that derives from the one-axis builder. The four public
 * constructors differ only in whether an axis system and an angle are passed, and each creates and
 * owns the native builder. Cylinder() hands back the underlying primitive as a non-owning view
 * tied to this builder.
 */
namespace OCC.BRepPrimAPI {
using System;
using System.Runtime.InteropServices;

public class BRepPrimAPI_MakeCylinder : BRepPrimAPI_MakeOneAxis {
  private HandleRef swigCPtr;

  /// <summary>
  /// The same native address is stored twice: upcast in the base and unchanged here for calls
  /// specific to this class.
  /// </summary>
  public BRepPrimAPI_MakeCylinder(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeCylinder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCylinder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrimAPI_MakeCylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which suppresses further finalization after it runs, so the
  /// native builder is freed at most once.
  /// </summary>
  ~BRepPrimAPI_MakeCylinder() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // With ownership false, as for a wrapper created by another object's accessor, only the
      // handle is cleared and nothing is deleted.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeCylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Ownership is taken here, so this wrapper is responsible for deleting the native builder.
  /// </summary>
  public BRepPrimAPI_MakeCylinder(double R, double H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCylinder__SWIG_0(R, H), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCylinder(double R, double H, double Angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCylinder__SWIG_1(R, H, Angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCylinder(OCC.gp.gp_Ax2 Axes, double R, double H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCylinder__SWIG_2(OCC.gp.gp_Ax2.getCPtr(Axes), R, H), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCylinder(OCC.gp.gp_Ax2 Axes, double R, double H, double Angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCylinder__SWIG_3(OCC.gp.gp_Ax2.getCPtr(Axes), R, H, Angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper passes false for ownership and this builder as parent, so it never deletes the
  /// native cylinder; dispose this builder only after the view is no longer used.
  /// </summary>
  public OCC.BRepPrim.BRepPrim_Cylinder Cylinder() {
    OCC.BRepPrim.BRepPrim_Cylinder ret = new OCC.BRepPrim.BRepPrim_Cylinder(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCylinder_Cylinder(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
