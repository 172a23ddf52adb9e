/*
 * Wraps a native 3D-curve-to-Bezier converter derived from ShapeUpgrade_SplitCurve3d. It adds
 * three boolean modes (line, circle and conic), each with a setter and getter, plus SplitParams.
 * The modes live on the native object: each Set writes through swigCPtr and each Get reads back
 * through it, with no managed copy that could drift. Every native call is followed by a check that
 * rethrows any pending exception before control returns.
 */
using System;

using OCC.TopoDS;
using OCC.TopTools;
using OCC.Geom;
using OCC.Geom2d;
using OCC.gp;
using OCC.Poly;
using OCC.TopLoc;
using OCC.TopExp;
using OCC.GeomAbs;
using OCC.BRepLib;
using OCC.ShapeExtend;
using OCC.BRepTools;
using OCC.BRepAdaptor;
using OCC.ShapeAnalysis;
using OCC.TColGeom;
using OCC.TColGeom2d;
using OCC.Plate;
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
using OCC.gp;
using OCC.Geom2d;
using OCC.TColStd;
using OCC.GeomConvert;
using OCC.ShapeExtend;
using OCC.ShapeUpgrade;
using OCC.ShapeBuild;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ConvertCurve3dToBezier : ShapeUpgrade_SplitCurve3d {
  /// <summary>
  /// Stores the native pointer via the base, which honours cMemoryOwn for later release.
  /// </summary>
  public ShapeUpgrade_ConvertCurve3dToBezier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override; no extra cleanup beyond the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Creates and owns a new native converter.
  /// </summary>
  public ShapeUpgrade_ConvertCurve3dToBezier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ConvertCurve3dToBezier(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the flag directly to native state; GetLineMode reads that same state back.
  /// </summary>
  public void SetLineMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetLineMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value comes from the native object, so it matches the last SetLineMode on this native
  /// instance.
  /// </summary>
  public bool GetLineMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetLineMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the line mode: the flag is held natively, not in a managed field.
  /// </summary>
  public void SetCircleMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetCircleMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the circle flag back from native state.
  /// </summary>
  public bool GetCircleMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetCircleMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conic flag, stored on the native object like the other two modes.
  /// </summary>
  public void SetConicMode(bool mode) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SetConicMode(swigCPtr, mode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the conic flag as currently held by native code.
  /// </summary>
  public bool GetConicMode() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_GetConicMode(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native sequence in a new owning TColStd_HSequenceOfReal, so two calls give
  /// two managed wrappers.
  /// </summary>
  public OCC.TColStd.TColStd_HSequenceOfReal SplitParams() {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_SplitParams(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type name supplied by native code.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the wrapper is always created with ownership true.
  /// </summary>
  public static new ShapeUpgrade_ConvertCurve3dToBezier DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_ConvertCurve3dToBezier ret = new ShapeUpgrade_ConvertCurve3dToBezier(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New owning Standard_Type around this class's native type descriptor.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ConvertCurve3dToBezier_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
