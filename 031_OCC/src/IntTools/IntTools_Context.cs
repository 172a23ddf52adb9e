/*
 * Exposes a native intersection-tools context to C# through the SWIG P/Invoke layer, so callers
 * can ask it for per-face, per-edge, per-curve and per-solid helper objects and run point, vertex
 * and curve-block tests against edges and faces. Every member follows one pattern: turn each
 * argument into its native pointer with getCPtr, call the matching OCCwrapCSharpPINVOKE entry,
 * then check SWIGPendingException.Pending and rethrow any error the native side recorded before
 * returning. The constructors and DownCast wrap their pointer with true in the cMemoryOwn
 * position, while the helper accessors wrap theirs with false, some also passing this context.
 * Values passed by ref are written back by the native call, and int results are returned exactly
 * as the native side produced them.
 */
using System;

namespace OCC.IntTools {
using System;

/// <summary>
/// Derives from Standard_Transient; swigCPtr, used by every instance member below, is not declared
/// in this class, so it comes from the base along with the ownership flag.
/// </summary>
public class IntTools_Context : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer and forwards cMemoryOwn to the base, which decides whether
  /// this wrapper counts as the owner. The public constructors, DownCast and the two statics here
  /// all pass true; only outside callers can choose false.
  /// </summary>
  public IntTools_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so this class adds no clean-up step of its own on top of the
  /// base.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private helper that just forwards to the base class's checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native context and wraps it as owned (true). The pending-exception check runs
  /// right after construction, so a failure recorded by the native constructor is thrown here,
  /// before the caller ever receives the object.
  /// </summary>
  public IntTools_Context() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Context__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the default constructor except that the native context is built with the given
  /// allocator, which is passed by its native pointer through Standard_Transient.getCPtr.
  /// </summary>
  public IntTools_Context(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_IntTools_Context__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntTools_FClass2d FClass2d(OCC.TopoDS.TopoDS_Face aF) {
    // The face goes across by native pointer and the native result is wrapped with false, the
    // opposite of the true the constructors use for the context itself.
    IntTools_FClass2d ret = new IntTools_FClass2d(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_FClass2d(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAPI.GeomAPI_ProjectPointOnSurf ProjPS(OCC.TopoDS.TopoDS_Face aF) {
    // Like FClass2d, but the returned projector wrapper is also handed this context as its third
    // constructor argument.
    OCC.GeomAPI.GeomAPI_ProjectPointOnSurf ret = new OCC.GeomAPI.GeomAPI_ProjectPointOnSurf(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ProjPS(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAPI.GeomAPI_ProjectPointOnCurve ProjPC(OCC.TopoDS.TopoDS_Edge aE) {
    // Same shape as ProjPS, but keyed by an edge and returning a point-on-curve projector, again
    // built with false and this context.
    OCC.GeomAPI.GeomAPI_ProjectPointOnCurve ret = new OCC.GeomAPI.GeomAPI_ProjectPointOnCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ProjPC(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(aE)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.GeomAPI.GeomAPI_ProjectPointOnCurve ProjPT(OCC.Geom.Geom_Curve aC) {
    // Keyed by a curve rather than a topological edge; the curve's pointer is taken through
    // Standard_Transient.getCPtr, and the projector type returned is the same one ProjPC gives.
    OCC.GeomAPI.GeomAPI_ProjectPointOnCurve ret = new OCC.GeomAPI.GeomAPI_ProjectPointOnCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ProjPT(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aC)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntTools_SurfaceRangeLocalizeData SurfaceData(OCC.TopoDS.TopoDS_Face aF) {
    // Wrapped with false and, unlike the projectors, without this context being passed along.
    IntTools_SurfaceRangeLocalizeData ret = new IntTools_SurfaceRangeLocalizeData(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_SurfaceData(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.BRepClass3d.BRepClass3d_SolidClassifier SolidClassifier(OCC.TopoDS.TopoDS_Solid aSolid) {
    // Returns a solid classifier for the given solid, built with false and this context like the
    // projectors.
    OCC.BRepClass3d.BRepClass3d_SolidClassifier ret = new OCC.BRepClass3d.BRepClass3d_SolidClassifier(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_SolidClassifier(swigCPtr, OCC.TopoDS.TopoDS_Solid.getCPtr(aSolid)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.BRepAdaptor.BRepAdaptor_Surface SurfaceAdaptor(OCC.TopoDS.TopoDS_Face theFace) {
    // Returns a surface adaptor for the face, wrapped with false and without this context, the
    // same way FClass2d and SurfaceData are.
    OCC.BRepAdaptor.BRepAdaptor_Surface ret = new OCC.BRepAdaptor.BRepAdaptor_Surface(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_SurfaceAdaptor(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theFace)), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Bnd.Bnd_OBB.CRef OBB(OCC.TopoDS.TopoDS_Shape theShape, double theFuzzyValue) {
    // The native oriented box is wrapped with false and this context, then wrapped a second time
    // in Bnd_OBB.CRef, which is what the caller receives instead of the Bnd_OBB itself.
    OCC.Bnd.Bnd_OBB ret = new OCC.Bnd.Bnd_OBB(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_OBB__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFuzzyValue), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_OBB.CRef(ret);
  }

  public OCC.Bnd.Bnd_OBB.CRef OBB(OCC.TopoDS.TopoDS_Shape theShape) {
    // Overload without theFuzzyValue; it calls a separate native entry (SWIG_1) that takes no
    // fuzzy value at all, rather than passing some default from C#.
    OCC.Bnd.Bnd_OBB ret = new OCC.Bnd.Bnd_OBB(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_OBB__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_OBB.CRef(ret);
  }

  public void UVBounds(OCC.TopoDS.TopoDS_Face theFace, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    // The four bounds are ref parameters so the native call can write the face's U and V limits
    // straight into the caller's variables; nothing is returned, and an error only shows up as the
    // rethrown pending exception.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_UVBounds(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theFace), ref UMin, ref UMax, ref VMin, ref VMax);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ComputePE(OCC.gp.gp_Pnt theP, double theTolP, OCC.TopoDS.TopoDS_Edge theE, ref double theT, ref double theDist) {
    // Returns the native int status unchanged; theT and theDist are ref so the native call can
    // hand back a parameter on the edge and a distance along with it. theTolP is passed by value.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ComputePE(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theP), theTolP, OCC.TopoDS.TopoDS_Edge.getCPtr(theE), ref theT, ref theDist);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ComputeVE(OCC.TopoDS.TopoDS_Vertex theV, OCC.TopoDS.TopoDS_Edge theE, ref double theT, ref double theTol, double theFuzz) {
    // theT and theTol are both ref, so the native side can write back a parameter on the edge and
    // a tolerance; theFuzz is passed by value only in this overload.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ComputeVE__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theV), OCC.TopoDS.TopoDS_Edge.getCPtr(theE), ref theT, ref theTol, theFuzz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ComputeVE(OCC.TopoDS.TopoDS_Vertex theV, OCC.TopoDS.TopoDS_Edge theE, ref double theT, ref double theTol) {
    // Same as the overload above but calls the native entry that takes no fuzzy value.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ComputeVE__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theV), OCC.TopoDS.TopoDS_Edge.getCPtr(theE), ref theT, ref theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ComputeVF(OCC.TopoDS.TopoDS_Vertex theVertex, OCC.TopoDS.TopoDS_Face theFace, ref double theU, ref double theV, ref double theTol, double theFuzz) {
    // Vertex-to-face counterpart of ComputeVE: two surface parameters theU and theV plus theTol
    // come back by ref, and the int status is returned as is.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ComputeVF__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theVertex), OCC.TopoDS.TopoDS_Face.getCPtr(theFace), ref theU, ref theV, ref theTol, theFuzz);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ComputeVF(OCC.TopoDS.TopoDS_Vertex theVertex, OCC.TopoDS.TopoDS_Face theFace, ref double theU, ref double theV, ref double theTol) {
    // Same as the overload above without theFuzz, using the separate native entry SWIG_1.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ComputeVF__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theVertex), OCC.TopoDS.TopoDS_Face.getCPtr(theFace), ref theU, ref theV, ref theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopAbs.TopAbs_State StatePointFace(OCC.TopoDS.TopoDS_Face aF, OCC.gp.gp_Pnt2d aP2D) {
    // The native int is cast straight to TopAbs_State with no range check, so this relies on the
    // C# enum having the same numbering as the native one.
    OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_StatePointFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF), OCC.gp.gp_Pnt2d.getCPtr(aP2D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPointInFace(OCC.TopoDS.TopoDS_Face aF, OCC.gp.gp_Pnt2d aP2D) {
    // Tests a 2D parameter-space point against the face and returns the native bool as is.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsPointInFace__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF), OCC.gp.gp_Pnt2d.getCPtr(aP2D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPointInFace(OCC.gp.gp_Pnt aP3D, OCC.TopoDS.TopoDS_Face aF, double aTol) {
    // Overload for a 3D point with an explicit tolerance; it goes to a different native entry, and
    // the argument order differs from the 2D overload, with the point first and the face second.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsPointInFace__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(aP3D), OCC.TopoDS.TopoDS_Face.getCPtr(aF), aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPointInOnFace(OCC.TopoDS.TopoDS_Face aF, OCC.gp.gp_Pnt2d aP2D) {
    // Separate native entry from IsPointInFace with the same face and 2D point arguments; the
    // result is passed through unchanged.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsPointInOnFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aF), OCC.gp.gp_Pnt2d.getCPtr(aP2D));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValidPointForFace(OCC.gp.gp_Pnt aP3D, OCC.TopoDS.TopoDS_Face aF, double aTol) {
    // Checks a 3D point against one face within aTol and returns the native result.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsValidPointForFace(swigCPtr, OCC.gp.gp_Pnt.getCPtr(aP3D), OCC.TopoDS.TopoDS_Face.getCPtr(aF), aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValidPointForFaces(OCC.gp.gp_Pnt aP3D, OCC.TopoDS.TopoDS_Face aF1, OCC.TopoDS.TopoDS_Face aF2, double aTol) {
    // Two-face form of IsValidPointForFace; both faces and the tolerance go to one native call, so
    // any combining of the two checks happens natively.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsValidPointForFaces(swigCPtr, OCC.gp.gp_Pnt.getCPtr(aP3D), OCC.TopoDS.TopoDS_Face.getCPtr(aF1), OCC.TopoDS.TopoDS_Face.getCPtr(aF2), aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValidBlockForFace(double aT1, double aT2, IntTools_Curve aIC, OCC.TopoDS.TopoDS_Face aF, double aTol) {
    // aT1 and aT2 are passed by value together with the curve, face and tolerance, and the native
    // bool is returned unchanged.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsValidBlockForFace(swigCPtr, aT1, aT2, IntTools_Curve.getCPtr(aIC), OCC.TopoDS.TopoDS_Face.getCPtr(aF), aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValidBlockForFaces(double aT1, double aT2, IntTools_Curve aIC, OCC.TopoDS.TopoDS_Face aF1, OCC.TopoDS.TopoDS_Face aF2, double aTol) {
    // Two-face form of IsValidBlockForFace with the same parameter pair and tolerance.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsValidBlockForFaces(swigCPtr, aT1, aT2, IntTools_Curve.getCPtr(aIC), OCC.TopoDS.TopoDS_Face.getCPtr(aF1), OCC.TopoDS.TopoDS_Face.getCPtr(aF2), aTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVertexOnLine(OCC.TopoDS.TopoDS_Vertex aV, IntTools_Curve aIC, double aTolC, ref double aT) {
    // aT is ref so the native call can write back a parameter on the curve; only aTolC is given
    // here.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsVertexOnLine__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(aV), IntTools_Curve.getCPtr(aIC), aTolC, ref aT);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVertexOnLine(OCC.TopoDS.TopoDS_Vertex aV, double aTolV, IntTools_Curve aIC, double aTolC, ref double aT) {
    // Overload that also passes a vertex tolerance aTolV ahead of the curve and uses the native
    // entry SWIG_1.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsVertexOnLine__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(aV), aTolV, IntTools_Curve.getCPtr(aIC), aTolC, ref aT);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ProjectPointOnEdge(OCC.gp.gp_Pnt aP, OCC.TopoDS.TopoDS_Edge aE, ref double aT) {
    // Returns the native bool, with aT passed by ref so the native call can write back the
    // parameter of the projected point on the edge.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_ProjectPointOnEdge(swigCPtr, OCC.gp.gp_Pnt.getCPtr(aP), OCC.TopoDS.TopoDS_Edge.getCPtr(aE), ref aT);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Bnd.Bnd_Box.CRef BndBox(OCC.TopoDS.TopoDS_Shape theS) {
    // Wrapped with false and this context, then wrapped again in Bnd_Box.CRef, the same two-step
    // return OBB uses.
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_BndBox(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_Box.CRef(ret);
  }

  public bool IsInfiniteFace(OCC.TopoDS.TopoDS_Face theFace) {
    // Passes the face by native pointer and returns the native bool unchanged.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_IsInfiniteFace(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPOnSProjectionTolerance(double theValue) {
    // Passes the value to the native context and returns nothing, so only the pending-exception
    // check reports a failure.
    OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_SetPOnSProjectionTolerance(swigCPtr, theValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    // Static, so it needs no instance and no swigCPtr; the string comes straight from the native
    // side.
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IntTools_Context DownCast(OCC.Standard.Standard_Transient T) {
    // The native downcast result is wrapped with true, so the new wrapper is set up as an owner
    // just like one made by the public constructors.
    IntTools_Context ret = new IntTools_Context(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Static like get_type_name; the returned Standard_Type wrapper is also built with true.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.IntTools_Context_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
