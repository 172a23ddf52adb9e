/*
 * Exposes a native small-curve fixing tool, forwarding each call with the wrapped pointer and
 * rethrowing any pending native exception afterwards. Init passes an edge and a face to the native
 * object. Approx exchanges curves and a parameter range, and the setters install split tools.
 * Status reads flags from that same object. There are no C# fields, so all state lives in the
 * native object.
 */
using System;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_FixSmallCurves : ShapeUpgrade_Tool {
  public ShapeUpgrade_FixSmallCurves(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper.
  /// </summary>
  public ShapeUpgrade_FixSmallCurves() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_FixSmallCurves(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base Init with new, so a call through a ShapeUpgrade_Tool reference does not reach
  /// this two-argument version.
  /// </summary>
  public new void Init(OCC.TopoDS.TopoDS_Edge theEdge, OCC.TopoDS.TopoDS_Face theFace) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Init(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), OCC.TopoDS.TopoDS_Face.getCPtr(theFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First and Last are passed by ref, so the caller's variables hold whatever the native side
  /// leaves in them. For example, variables set to 0 and 1 before the call must be read again
  /// afterwards. The three curves cross as Standard_Transient pointers.
  /// </summary>
  public virtual bool Approx(OCC.Geom.Geom_Curve Curve3d, OCC.Geom2d.Geom2d_Curve Curve2d, OCC.Geom2d.Geom2d_Curve Curve2dR, ref double First, ref double Last) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Approx(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Curve3d), OCC.Standard.Standard_Transient.getCPtr(Curve2d), OCC.Standard.Standard_Transient.getCPtr(Curve2dR), ref First, ref Last);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts subclasses of ShapeUpgrade_SplitCurve3d, since only the transient pointer is passed.
  /// </summary>
  public void SetSplitCurve3dTool(ShapeUpgrade_SplitCurve3d splitCurve3dTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_SetSplitCurve3dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve3dTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern for the 2D split tool.
  /// </summary>
  public void SetSplitCurve2dTool(ShapeUpgrade_SplitCurve2d splitCurve2dTool) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_SetSplitCurve2dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve2dTool));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int, so each ShapeExtend_Status value crosses as its underlying integer.
  /// </summary>
  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so the type named at the call site decides the entry point.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result in a new owning wrapper with no further check here.
  /// </summary>
  public new static ShapeUpgrade_FixSmallCurves DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_FixSmallCurves ret = new ShapeUpgrade_FixSmallCurves(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper around this class's native type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_FixSmallCurves_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
