/*
 * Wraps a native tool that divides the edges of a wire, inheriting its pointer and disposal from
 * ShapeUpgrade_Tool. Setup comes first: Init binds a wire to a face or a surface in one call, or
 * Load with SetFace or SetSurface does it in steps, and optional helper tools and an edge mode are
 * set through the Set methods. Perform then runs the division, after which Wire returns the result
 * and Status queries status flags. All calls go through swigCPtr to OCCwrapCSharpPINVOKE, and each
 * rethrows a pending native exception before returning, so a failed step raises at the call that
 * caused it.
 */
namespace OCC.ShapeUpgrade {
  using System;
  using OCC.SWIG;
  
public class ShapeUpgrade_WireDivide : ShapeUpgrade_Tool {
    /// <summary>
    /// The pointer and ownership flag go straight to the base class, which decides whether disposal
    /// deletes the native object.
    /// </summary>
    public ShapeUpgrade_WireDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  /// <summary>
  /// The empty override means this class releases nothing beyond what the base class handles.
  /// </summary>
  protected override void disposeUnused() {
  }

 private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// The default constructor creates and owns a fresh native divider.
  /// </summary>
  public ShapeUpgrade_WireDivide() : this(OCCwrapCSharpPINVOKE.new_ShapeUpgrade_WireDivide(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds the wire to a face; the overload below binds it to a bare surface, passed as a
  /// Standard_Transient handle.
  /// </summary>
  public void Init(OCC.TopoDS.TopoDS_Wire W, OCC.TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(OCC.TopoDS.TopoDS_Wire W, OCC.Geom.Geom_Surface S) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Load takes either a whole wire or a single edge; each overload uses its own native entry
  /// point.
  /// </summary>
  public void Load(OCC.TopoDS.TopoDS_Wire W) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Load__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(OCC.TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Load__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFace(OCC.TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSurface(OCC.Geom.Geom_Surface S) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetSurface__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload also passes a TopLoc_Location alongside the surface; the single-argument form
  /// passes no location.
  /// </summary>
  public void SetSurface(OCC.Geom.Geom_Surface S, OCC.TopLoc.TopLoc_Location L) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetSurface__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), OCC.TopLoc.TopLoc_Location.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can replace the call that does the division; the setup calls above need
  /// to have been made first for it to have input.
  /// </summary>
  public virtual void Perform() {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Perform(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Wire Wire() {
    // The returned wire wrapper owns its native copy, so every call yields a new independent
    // object.
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Wire(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // The ShapeExtend_Status value is cast to its int value before crossing, and the native answer
    // comes back as a bool for that single status.
    bool ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_Status(swigCPtr, (int)status);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSplitCurve3dTool(ShapeUpgrade_SplitCurve3d splitCurve3dTool) {
    // Each tool setter passes its argument as a Standard_Transient handle, so any subclass of the
    // expected tool type can be supplied.
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetSplitCurve3dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve3dTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSplitCurve2dTool(ShapeUpgrade_SplitCurve2d splitCurve2dTool) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetSplitCurve2dTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(splitCurve2dTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransferParamTool(OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters TransferParam) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetTransferParamTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(TransferParam));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeDivideTool(ShapeUpgrade_EdgeDivide edgeDivideTool) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetEdgeDivideTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(edgeDivideTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ShapeUpgrade_EdgeDivide GetEdgeDivideTool() {
    // A new owning wrapper is built on every call, so two calls return two distinct C# objects
    // over what the native call returns.
    ShapeUpgrade_EdgeDivide ret = new ShapeUpgrade_EdgeDivide(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_GetEdgeDivideTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters GetTransferParamTool() {
    OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters ret = new OCC.ShapeAnalysis.ShapeAnalysis_TransferParameters(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_GetTransferParamTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int is passed through unchanged; its accepted values are decided natively.
  /// </summary>
  public void SetEdgeMode(int EdgeMode) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetEdgeMode(swigCPtr, EdgeMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFixSmallCurveTool(ShapeUpgrade_FixSmallCurves FixSmallCurvesTool) {
    OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_SetFixSmallCurveTool(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(FixSmallCurvesTool));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeUpgrade_FixSmallCurves GetFixSmallCurveTool() {
    // Unlike the two getters above this one is not virtual, so subclasses cannot override it.
    ShapeUpgrade_FixSmallCurves ret = new ShapeUpgrade_FixSmallCurves(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_GetFixSmallCurveTool(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new wrapper is always constructed, even if the native cast returns a zero pointer, so
  /// comparing the result with null never detects a failed cast.
  /// </summary>
  public static ShapeUpgrade_WireDivide DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_WireDivide ret = new ShapeUpgrade_WireDivide(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so it hides any static TypeOf inherited from the base class and returns
  /// an owning wrapper for this class's native type.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeUpgrade_WireDivide_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
