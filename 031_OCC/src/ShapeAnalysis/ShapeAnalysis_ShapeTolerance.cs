/*
 * Wraps a native shape-tolerance analyzer behind a managed handle and forwards each call through
 * the OCC.SWIG.OCCwrapCSharpPINVOKE entry points. Every public method passes swigCPtr and its
 * arguments to one native function. It then checks SWIGPendingException and rethrows any exception
 * the native side recorded before returning a result. InitTolerance, AddTolerance and
 * GlobalTolerance all act on the same native instance, so any state carried between those calls is
 * kept there and not in this class. Native memory is freed by Dispose or the finalizer only when
 * the wrapper owns it.
 */
namespace OCC.ShapeAnalysis {

using System;
using System.Runtime.InteropServices;

public class ShapeAnalysis_ShapeTolerance : IDisposable {
  /// <summary>
  /// Native pointer, reset to a zero handle by Dispose; any later call passes that zero handle to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the flag is cleared before the delete call.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor, and only when the wrapper does not own the native
  /// memory, so the parent stays reachable as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  public ShapeAnalysis_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeAnalysis_ShapeTolerance(IntPtr cPtr, bool cMemoryOwn, object parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = parent;
  }  

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of this method
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(ShapeAnalysis_ShapeTolerance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeAnalysis_ShapeTolerance() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this) so the finalizer and an explicit call cannot both delete the native
  /// object; a repeat call finds the zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_ShapeTolerance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when nothing was freed, so the finalizer does not run after any Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native instance and takes ownership of it (cMemoryOwn true), so this wrapper deletes
  /// it on Dispose.
  /// </summary>
  public ShapeAnalysis_ShapeTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_ShapeTolerance(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  /// <summary>
  /// The enum type is passed as its int value, and mode is forwarded without any check, so native
  /// code decides what values are valid.
  /// </summary>
  public double Tolerance(OCC.TopoDS.TopoDS_Shape shape, int mode, OCC.TopAbs.TopAbs_ShapeEnum type) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), mode, ( int )type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes no type argument, so any default for it is applied
  /// natively.
  /// </summary>
  public double Tolerance(OCC.TopoDS.TopoDS_Shape shape, int mode) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public OCC.TopTools.TopTools_HSequenceOfShape OverTolerance(OCC.TopoDS.TopoDS_Shape shape, double value, OCC.TopAbs.TopAbs_ShapeEnum type) {
    // The returned sequence wrapper owns its native pointer (true), so disposing it frees that
    // sequence.
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_OverTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), value, ( int )type), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public OCC.TopTools.TopTools_HSequenceOfShape OverTolerance(OCC.TopoDS.TopoDS_Shape shape, double value) {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_OverTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), value), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public OCC.TopTools.TopTools_HSequenceOfShape InTolerance(OCC.TopoDS.TopoDS_Shape shape, double valmin, double valmax, OCC.TopAbs.TopAbs_ShapeEnum type) {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), valmin, valmax, ( int )type), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  /// <summary>
  /// Uses the native overload without type; valmin and valmax are forwarded as given, with no
  /// ordering check here.
  /// </summary>
  public OCC.TopTools.TopTools_HSequenceOfShape InTolerance(OCC.TopoDS.TopoDS_Shape shape, double valmin, double valmax) {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), valmin, valmax), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

  public void InitTolerance() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_InitTolerance(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  public void AddTolerance(OCC.TopoDS.TopoDS_Shape shape, OCC.TopAbs.TopAbs_ShapeEnum type) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_AddTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), ( int )type);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  public void AddTolerance(OCC.TopoDS.TopoDS_Shape shape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_AddTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
  }

  /// <summary>
  /// Returns whatever the native call computes for mode, with no range check on mode here.
  /// </summary>
  public double GlobalTolerance(int mode) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ShapeTolerance_GlobalTolerance(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) { throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); };
    return ret;
  }

}

}
