/*
 * Specializes the shape divider with area-based settings: it reads back MaxArea and NbParts and
 * sets the U/V split counts and whether splitting is done by number. Construction, upcasting and
 * disposal follow the same pattern as the other divider subclasses, with a derived pointer kept
 * beside the base's upcast pointer.
 */
namespace OCC.ShapeUpgrade {
using System;
using System.Runtime.InteropServices;

public class ShapeUpgrade_ShapeDivideArea : ShapeUpgrade_ShapeDivide {
  /// <summary>
  /// Pointer of the derived type, used for the area calls; inherited calls use the base's upcast
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before reaching the base and kept unconverted here.
  /// </summary>
  public ShapeUpgrade_ShapeDivideArea(System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public ShapeUpgrade_ShapeDivideArea(System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeUpgrade_ShapeDivideArea obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeUpgrade_ShapeDivideArea() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deletion so base.Dispose, which runs afterwards, zeroes its handle
          // without deleting the same object a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeUpgrade_ShapeDivideArea(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Owning wrapper around a new native object with no shape; the inherited Init can supply one.
  /// </summary>
  public ShapeUpgrade_ShapeDivideArea() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideArea__SWIG_0(), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Same as above, but bound to S at construction.
  /// </summary>
  public ShapeUpgrade_ShapeDivideArea(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ShapeDivideArea__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) { if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); }

  public double MaxArea() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_MaxArea(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native part count as an int.
  /// </summary>
  public int NbParts() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_NbParts(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts go to the native object unchanged in one call, U first, then V.
  /// </summary>
  public void SetNumbersUVSplits(int theNbUsplits, int theNbVsplits) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_SetNumbersUVSplits(swigCPtr, theNbUsplits, theNbVsplits);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the native by-number flag; the U/V counts from SetNumbersUVSplits are a separate setting
  /// on the same object.
  /// </summary>
  public void SetSplittingByNumber(bool theIsSplittingByNumber) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ShapeDivideArea_SetSplittingByNumber(swigCPtr, theIsSplittingByNumber);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
