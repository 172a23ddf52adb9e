/*
 * Wraps a native surface-to-Bezier converter built on ShapeUpgrade_SplitSurface. It adds four
 * boolean modes (plane, revolution, extrusion and B-spline) and a Segments accessor. Each mode is
 * a Set/Get pair over state held by the native object, with no managed copy kept. Segments returns
 * the native composite surface inside a new owning ShapeExtend_CompositeSurface wrapper. Every
 * call checks for and rethrows a pending native exception before returning.
 */
using System;

using OCC.Geom;
using OCC.Geom2d;
using OCC.gp;
using OCC.TopoDS;
using OCC.Poly;
using OCC.TopTools;
using OCC.TopLoc;
using OCC.TopExp;
using OCC.GeomAbs;
using OCC.BRepLib;
using OCC.ShapeExtend;
using OCC.BRepTools;
using OCC.BRepAdaptor;
using OCC.ShapeAnalysis;
using OCC.Extrema;
using OCC.TColGeom;
using OCC.TColGeom2d;
using OCC.TColStd;
using OCC.Plate;
using OCC.BRepAdaptor;
using OCC.ShapeUpgrade;
using OCC.Standard;
using OCC.Message;
using OCC.Resource;
using OCC.GeomConvert;
using OCC.BRep;
using OCC.BRepBuilderAPI;
using OCC.Approx;
using OCC.GeomAbs;
using OCC.Geom2dAPI;
using OCC.Bnd;
using OCC.BRepBndLib;
using OCC.GProp;
using OCC.GC;
using OCC.BRepClass3d;
using OCC.GCPnts;
using OCC.gce;
using OCC.BRepExtrema;
using OCC.BRepBuilderAPI;
using OCC.BOPAlgo;
using OCC.ShapeBuild;
using OCC.ShapeFix;
using OCC.ShapeAnalysis;
using OCC.ShapeConstruct;
using OCC.BRepOffsetAPI;
using OCC.BRepFill;
using OCC.Law;
using OCC.ChFi3d;
using OCC.ChFi2d;
using OCC.BOPAlgo;
using OCC.BRepAlgoAPI;
using OCC.BinTools;

using OCC.Standard;

using OCC.Convert;
using OCC.Geom;
using OCC.gp;
using OCC.TCollection;
using OCC.Geom2d;
using OCC.Poly;
using OCC.TColgp;
using OCC.TColStd;
using OCC.BRepAdaptor;
using OCC.GeomConvert;
using OCC.ShapeExtend;
using OCC.ShapeUpgrade;
using OCC.ShapeBuild;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ConvertSurfaceToBezierBasis : ShapeUpgrade_SplitSurface {
  /// <summary>
  /// Hands the native pointer and ownership flag to the base class.
  /// </summary>
  public ShapeUpgrade_ConvertSurfaceToBezierBasis(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override; cleanup is left to the base.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Creates a new native converter owned by this wrapper.
  /// </summary>
  public ShapeUpgrade_ConvertSurfaceToBezierBasis() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertSurfaceToBezierBasis(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owning wrapper is built on every call, so repeated calls return distinct managed
  /// objects.
  /// </summary>
  public OCC.ShapeExtend.ShapeExtend_CompositeSurface Segments() {
    OCC.ShapeExtend.ShapeExtend_CompositeSurface ret = new OCC.ShapeExtend.ShapeExtend_CompositeSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_Segments(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the plane flag to native state; no managed field mirrors it.
  /// </summary>
  public void SetPlaneMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetPlaneMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the plane flag back from the native object.
  /// </summary>
  public bool GetPlaneMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetPlaneMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the revolution flag natively, alongside the other mode flags.
  /// </summary>
  public void SetRevolutionMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetRevolutionMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the revolution flag as currently held by native code.
  /// </summary>
  public bool GetRevolutionMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetRevolutionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the extrusion flag on the native object.
  /// </summary>
  public void SetExtrusionMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetExtrusionMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the extrusion flag from native state.
  /// </summary>
  public bool GetExtrusionMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetExtrusionMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the B-spline flag on the native object.
  /// </summary>
  public void SetBSplineMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_SetBSplineMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the B-spline flag from native state.
  /// </summary>
  public bool GetBSplineMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_GetBSplineMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; native code supplies the name without an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and always wraps the native result with ownership true.
  /// </summary>
  public static new ShapeUpgrade_ConvertSurfaceToBezierBasis DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_ConvertSurfaceToBezierBasis ret = new ShapeUpgrade_ConvertSurfaceToBezierBasis(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class in a new owning Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertSurfaceToBezierBasis_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
