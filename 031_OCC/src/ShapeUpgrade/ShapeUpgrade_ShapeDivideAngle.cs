/*
 * Specializes the shape divider with a maximum-angle setting: it is built from a MaxAngle,
 * optionally with a shape, and adds calls to reinitialize the tool, change the angle and read it
 * back. It keeps its own native pointer for these calls while handing an upcast pointer to the
 * base, and its Dispose deletes through the derived entry point before letting the base clear its
 * handle.
 */
namespace OCC.ShapeUpgrade {
using System;
using System.Runtime.InteropServices;

public class ShapeUpgrade_ShapeDivideAngle : ShapeUpgrade_ShapeDivide {
  /// <summary>
  /// Derived-type pointer used for the angle calls; the base holds the upcast pointer used by the
  /// inherited methods.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer to the base type before the base stores it, so inherited calls
  /// get the pointer they expect.
  /// </summary>
  public ShapeUpgrade_ShapeDivideAngle(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeUpgrade_ShapeDivideAngle(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideAngle_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeUpgrade_ShapeDivideAngle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeUpgrade_ShapeDivideAngle() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means the later base.Dispose only zeroes its own
          // handle and does not delete again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideAngle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // Runs last so the base releases its handle after the native object is gone.
      base.Dispose();
    }
  }

  /// <summary>
  /// Owning wrapper around a new native object built from MaxAngle alone.
  /// </summary>
  public ShapeUpgrade_ShapeDivideAngle(double MaxAngle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideAngle__SWIG_0(MaxAngle), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  public ShapeUpgrade_ShapeDivideAngle(double MaxAngle, OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideAngle__SWIG_1(MaxAngle, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  public void InitTool(double MaxAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideAngle_InitTool(swigCPtr, MaxAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMaxAngle(double MaxAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideAngle_SetMaxAngle(swigCPtr, MaxAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the angle currently held by the native object.
  /// </summary>
  public double MaxAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideAngle_MaxAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
