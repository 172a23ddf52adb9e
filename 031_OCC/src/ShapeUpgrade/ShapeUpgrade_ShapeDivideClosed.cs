/*
 * Specializes the shape divider with one extra setting, the number of split points, and can only
 * be built from a shape. Like the other subclasses it keeps a derived pointer next to the base's
 * upcast pointer and deletes through its own entry point before the base clears its handle.
 */
namespace OCC.ShapeUpgrade {
using System;
using System.Runtime.InteropServices;

public class ShapeUpgrade_ShapeDivideClosed : ShapeUpgrade_ShapeDivide {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base; the raw pointer stays here for SetNbSplitPoints.
  /// </summary>
  public ShapeUpgrade_ShapeDivideClosed(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeUpgrade_ShapeDivideClosed(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeUpgrade_ShapeDivideClosed obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeUpgrade_ShapeDivideClosed() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first leaves base.Dispose only to zero its handle.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideClosed(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Apart from the pointer-taking constructors this is the only one, so a shape must be supplied
  /// up front.
  /// </summary>
  public ShapeUpgrade_ShapeDivideClosed(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideClosed(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// num is forwarded as is to the native object.
  /// </summary>
  public void SetNbSplitPoints(int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideClosed_SetNbSplitPoints(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
