/*
 * Wraps a native cone builder that derives from the one-axis builder. Constructors take radii and
 * a height, optionally an angle and an axis system, create the native builder and own it. Cone()
 * exposes the underlying primitive as a non-owning view, so its lifetime depends on this builder.
 */
namespace OCC.BRepPrimAPI {
using System;
using System.Runtime.InteropServices;

public class BRepPrimAPI_MakeCone : BRepPrimAPI_MakeOneAxis {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for the base while the original is kept here, since calls specific to
  /// this class need the original pointer.
  /// </summary>
  public BRepPrimAPI_MakeCone(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrimAPI_MakeCone(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCone_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null builder maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(BRepPrimAPI_MakeCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeCone() {
    Dispose();
  }

  /// <summary>
  /// Deletes this level's native object only if owned, then calls the base Dispose, which handles
  /// its own state.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The three numbers are passed unchanged; checking them is left to the native constructor, whose
  /// errors surface through the pending check below.
  /// </summary>
  public BRepPrimAPI_MakeCone(double R1, double R2, double H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCone__SWIG_0(R1, R2, H), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCone(double R1, double R2, double H, double angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCone__SWIG_1(R1, R2, H, angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCone(OCC.gp.gp_Ax2 Axes, double R1, double R2, double H) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCone__SWIG_2(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, H), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrimAPI_MakeCone(OCC.gp.gp_Ax2 Axes, double R1, double R2, double H, double angle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeCone__SWIG_3(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, H, angle), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned cone is built with ownership false and this builder as parent, so disposing it
  /// frees nothing; using it after this builder is disposed would point at freed memory.
  /// </summary>
  public OCC.BRepPrim.BRepPrim_Cone Cone() {
    OCC.BRepPrim.BRepPrim_Cone ret = new OCC.BRepPrim.BRepPrim_Cone(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeCone_Cone(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
