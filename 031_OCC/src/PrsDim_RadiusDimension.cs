/*
 * Wraps a native radius dimension that is configured from either a circle or a shape, optionally
 * with an anchor point. Constructors and the SetMeasuredGeometry overloads send this geometry to
 * the native object, and Circle, AnchorPoint and Shape read it back. The class derives from
 * PrsDim_Dimension, so its handle and lifetime come from that chain. Each method forwards through
 * the P/Invoke class and rethrows any pending native exception before returning.
 */
namespace OCC {
namespace PrsDim {
using System;

public class PrsDim_RadiusDimension : PrsDim_Dimension {
  /// <summary>
  /// Adopts an existing pointer. DownCast and the public constructors reach the base chain through
  /// this constructor.
  /// </summary>
  public PrsDim_RadiusDimension(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
}

  /// <summary>
  /// Hides the inherited get_type_name, so the result depends on the static type named at the call
  /// site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A circle alone is given, with no anchor point. All three constructors pass ownership true.
  /// </summary>
  public PrsDim_RadiusDimension(OCC.gp.gp_Circ theCircle)
    : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_0(OCC.gp.gp_Circ.getCPtr(theCircle)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the anchor point together with the circle to a separate native constructor.
  /// </summary>
  public PrsDim_RadiusDimension(OCC.gp.gp_Circ theCircle, OCC.gp.gp_Pnt theAnchorPoint)
    : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_1(OCC.gp.gp_Circ.getCPtr(theCircle), OCC.gp.gp_Pnt.getCPtr(theAnchorPoint)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape-based constructor uses a third native entry. The shape is passed by pointer, so a
  /// null shape sends a zero handle.
  /// </summary>
  public PrsDim_RadiusDimension(OCC.TopoDS.TopoDS_Shape theShape)
    : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_RadiusDimension__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Circ Circle() {
    // Each getter wraps the native result in a new owning wrapper, so repeated calls yield
    // separate managed objects that are each released on Dispose.
    OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_Circle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt AnchorPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_AnchorPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are six overloads in three pairs: circle or shape, each given alone, with an anchor
  /// point, or with an anchor point plus theHasAnchor. Each overload maps to its own native entry,
  /// so a new variant needs its own native function.
  /// </summary>
  public void SetMeasuredGeometry(OCC.gp.gp_Circ theCircle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, OCC.gp.gp_Circ.getCPtr(theCircle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theHasAnchor is passed as-is next to the point. This three-argument overload and the
  /// two-argument one below call different native entries.
  /// </summary>
  public void SetMeasuredGeometry(OCC.gp.gp_Circ theCircle, OCC.gp.gp_Pnt theAnchorPoint, bool theHasAnchor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, OCC.gp.gp_Circ.getCPtr(theCircle), OCC.gp.gp_Pnt.getCPtr(theAnchorPoint), theHasAnchor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.gp.gp_Circ theCircle, OCC.gp.gp_Pnt theAnchorPoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_2(swigCPtr, OCC.gp.gp_Circ.getCPtr(theCircle), OCC.gp.gp_Pnt.getCPtr(theAnchorPoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape overloads mirror the circle ones in the same order, one-, three- and two-argument.
  /// </summary>
  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Pnt theAnchorPoint, bool theHasAnchor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Pnt.getCPtr(theAnchorPoint), theHasAnchor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Pnt theAnchorPoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Pnt.getCPtr(theAnchorPoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static PrsDim_RadiusDimension DownCast(OCC.Standard.Standard_Transient T) {
    // Wraps the cast result with ownership true. A null T is sent as a zero handle.
    PrsDim_RadiusDimension ret = new PrsDim_RadiusDimension(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    // Hides the base TypeOf and returns a new owning wrapper around this class's native type
    // descriptor.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_RadiusDimension_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
