/*
 * Exposes a native closed-edge divide object to .NET as a subclass of ShapeUpgrade_EdgeDivide.
 * Every member forwards to a native entry point in OCC.SWIG.OCCwrapCSharpPINVOKE. After each call
 * it checks for a pending exception and rethrows it, so a native failure becomes a .NET exception
 * instead of a stale return value. The native object's lifetime follows the ownership flag handed
 * to the base constructor.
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

using OCC.Geom;
using OCC.TopoDS;
using OCC.ShapeBuild;
using OCC.BRepTools;
using OCC.BRepBuilderAPI;
using OCC.ShapeExtend;

namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_ClosedEdgeDivide : ShapeUpgrade_EdgeDivide {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper, through the base
  /// class, frees the native object.
  /// </summary>
  public ShapeUpgrade_ClosedEdgeDivide(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup of its own beyond the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {checkTransientInheritance();}
  /// <summary>
  /// Creates a new native object and takes ownership of it (true); the pending-exception check
  /// turns a failed native construction into a thrown exception.
  /// </summary>
  public ShapeUpgrade_ClosedEdgeDivide() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_ClosedEdgeDivide(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance is needed; the string comes straight from the native side.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the result always wraps the returned native pointer with ownership
  /// true, so each call yields a separate owning wrapper.
  /// </summary>
  public static new ShapeUpgrade_ClosedEdgeDivide DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_ClosedEdgeDivide ret = new ShapeUpgrade_ClosedEdgeDivide(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper built from the native type descriptor for this
  /// class.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_ClosedEdgeDivide_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
