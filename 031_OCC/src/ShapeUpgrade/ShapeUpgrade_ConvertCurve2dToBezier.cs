/*
 * Wraps a native 2D-curve-to-Bezier converter as a subclass of ShapeUpgrade_SplitCurve2d. On top
 * of the base it exposes construction, type queries and SplitParams. Each call goes through a
 * native entry point and is followed by a pending-exception check that rethrows on the managed
 * side. The splitting work itself runs in native code and inherited members; this class only adds
 * access to the resulting parameter sequence.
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
using OCC.ShapeUpgrade;
using OCC.Standard;
using OCC.TColStd;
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
using OCC.Geom2d;
using OCC.TColStd;
using OCC.GeomConvert;
using OCC.ShapeExtend;
using OCC.ShapeUpgrade;
using OCC.ShapeBuild;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ConvertCurve2dToBezier : ShapeUpgrade_SplitCurve2d {
  /// <summary>
  /// Keeps the given native pointer; ownership passes to the base according to cMemoryOwn.
  /// </summary>
  public ShapeUpgrade_ConvertCurve2dToBezier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override; this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Builds a fresh native converter and owns it.
  /// </summary>
  public ShapeUpgrade_ConvertCurve2dToBezier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertCurve2dToBezier(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native sequence in a new TColStd_HSequenceOfReal marked as owned, so every
  /// call produces a distinct managed wrapper.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfReal SplitParams() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_SplitParams(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; the name comes from native code without needing an instance.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and always returns an owning wrapper around the native result pointer.
  /// </summary>
  public static new ShapeUpgrade_ConvertCurve2dToBezier DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_ConvertCurve2dToBezier ret = new ShapeUpgrade_ConvertCurve2dToBezier(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class inside a new owning Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve2dToBezier_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
