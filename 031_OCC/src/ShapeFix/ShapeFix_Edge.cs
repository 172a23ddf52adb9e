/*
 * Wraps a native edge-repair tool derived from Standard_Transient, so pointer storage and release
 * come from that base class. Each Fix method passes the edge plus any face, surface or location as
 * handles, rethrows a pending native exception, then returns the native boolean. Several fixes
 * come as overload sets: a face can be named directly or as a surface plus location, and leaving
 * out a face or tolerance selects a different native entry point rather than a managed default.
 * SetContext and Context share one native object through swigCPtr with every Fix call.
 */
namespace OCC.ShapeFix {
public class ShapeFix_Edge : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing pointer through the base class; DownCast and the default constructor both
  /// come through here.
  /// </summary>
  public ShapeFix_Edge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base hook; this type adds nothing to it.
  /// </summary>
  protected override void disposeUnused()
  {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Chains to the owning constructor, so the new native object is owned before the pending check
  /// can throw.
  /// </summary>
  public ShapeFix_Edge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeFix_Edge(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeConstruct.ShapeConstruct_ProjectCurveOnSurface Projector() {
    // Returns a new owning wrapper, separate from this tool's own wrapper, so it must be disposed
    // on its own.
    OCC.ShapeConstruct.ShapeConstruct_ProjectCurveOnSurface ret = new OCC.ShapeConstruct.ShapeConstruct_ProjectCurveOnSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_Projector(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The face overload and the surface-plus-location overload below reach different native entry
  /// points, __SWIG_0 and __SWIG_1.
  /// </summary>
  public bool FixRemovePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixRemovePCurve__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The surface goes through Standard_Transient.getCPtr and the location through
  /// TopLoc_Location.getCPtr; a null surface wrapper becomes a zero handle.
  /// </summary>
  public bool FixRemovePCurve(OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Surface surface, OCC.TopLoc.TopLoc_Location location) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixRemovePCurve__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(surface), OCC.TopLoc.TopLoc_Location.getCPtr(location));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixRemoveCurve3d(OCC.TopoDS.TopoDS_Edge edge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixRemoveCurve3d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixAddCurve3d(OCC.TopoDS.TopoDS_Edge edge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixAddCurve3d(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixVertexTolerance(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixVertexTolerance__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a face the call goes to the separate native entry point __SWIG_1.
  /// </summary>
  public bool FixVertexTolerance(OCC.TopoDS.TopoDS_Edge edge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixVertexTolerance__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixReversed2d(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixReversed2d__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same face-or-surface split as FixRemovePCurve, with the surface passed as a transient handle.
  /// </summary>
  public bool FixReversed2d(OCC.TopoDS.TopoDS_Edge edge, OCC.Geom.Geom_Surface surface, OCC.TopLoc.TopLoc_Location location) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixReversed2d__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.Standard.Standard_Transient.getCPtr(surface), OCC.TopLoc.TopLoc_Location.getCPtr(location));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixSameParameter(OCC.TopoDS.TopoDS_Edge edge, double tolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixSameParameter__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four FixSameParameter overloads cover each mix of optional face and tolerance; the two
  /// without a tolerance leave its value to the native side.
  /// </summary>
  public bool FixSameParameter(OCC.TopoDS.TopoDS_Edge edge) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixSameParameter__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixSameParameter(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face, double tolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixSameParameter__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face), tolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FixSameParameter(OCC.TopoDS.TopoDS_Edge edge, OCC.TopoDS.TopoDS_Face face) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_FixSameParameter__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(edge), OCC.TopoDS.TopoDS_Face.getCPtr(face));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Status(OCC.ShapeExtend.ShapeExtend_Status status) {
    // The enum travels as its int value, so the managed and native numbering must stay in step.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_Status(swigCPtr, (int)status);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContext(OCC.ShapeBuild.ShapeBuild_ReShape context) {
    // The context is passed as a transient handle; later Context calls return new owning wrappers
    // over the pointer the native tool reports.
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_SetContext(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(context));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.ShapeBuild.ShapeBuild_ReShape Context() {
    OCC.ShapeBuild.ShapeBuild_ReShape ret = new OCC.ShapeBuild.ShapeBuild_ReShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_Context(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeFix_Edge DownCast(OCC.Standard.Standard_Transient T) {
    // The pointer returned by the native cast becomes a new owning ShapeFix_Edge wrapper.
    ShapeFix_Edge ret = new ShapeFix_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Each call builds a new owning Standard_Type wrapper, so two calls give two managed objects.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeFix_Edge_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
