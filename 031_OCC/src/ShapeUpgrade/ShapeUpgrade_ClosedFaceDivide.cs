/*
 * Wraps a native closed-face divide object as a ShapeUpgrade_FaceDivide, overriding both
 * SplitSurface overloads and adding a split-point count. Every member passes swigCPtr and its
 * arguments to a native function. It then checks for a pending exception, which is rethrown before
 * any return value is used. SetNbSplitPoints and GetNbSplitPoints write and read a value held by
 * the native object rather than a managed field.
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

using OCC.TopoDS;
using OCC.TColStd;
using OCC.BRepTools;
using OCC.BRepBuilderAPI;
using OCC.ShapeExtend;
using OCC.ShapeBuild;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ClosedFaceDivide : ShapeUpgrade_FaceDivide {
  public ShapeUpgrade_ClosedFaceDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so disposal is left entirely to the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Parameterless form: creates a native object with no face given and owns it.
  /// </summary>
  public ShapeUpgrade_ClosedFaceDivide() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedFaceDivide__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native handle of F to the native constructor; the resulting object is owned by this
  /// wrapper.
  /// </summary>
  public ShapeUpgrade_ClosedFaceDivide(OCC.TopoDS.TopoDS_Face F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedFaceDivide__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base overload that takes theArea; the value goes to native code unchanged and
  /// the boolean is the native call's result.
  /// </summary>
  public override bool SplitSurface(double theArea) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_SplitSurface__SWIG_0(swigCPtr, theArea);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload is dispatched to its own native entry (_SWIG_1), separate from the
  /// one taking an area.
  /// </summary>
  public override bool SplitSurface() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_SplitSurface__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made here, so any int, including zero or a negative value, reaches native
  /// code unchanged.
  /// </summary>
  public void SetNbSplitPoints(int num) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_SetNbSplitPoints(swigCPtr, num);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count back from the native object, so it reflects whatever native code currently
  /// holds, not a cached managed value.
  /// </summary>
  public int GetNbSplitPoints() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_GetNbSplitPoints(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type-name query answered by native code.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the returned wrapper always claims ownership (true), so each call
  /// creates a distinct managed object.
  /// </summary>
  public static new ShapeUpgrade_ClosedFaceDivide DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_ClosedFaceDivide ret = new ShapeUpgrade_ClosedFaceDivide(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor in a new owning Standard_Type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedFaceDivide_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
