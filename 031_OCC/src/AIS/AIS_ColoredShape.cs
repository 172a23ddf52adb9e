/*
 * Wraps a native shape presentation that can attach its own drawer to individual TopoDS_Shape
 * pieces and set color, transparency and width for a given piece. It also exposes the map that
 * holds those per-piece drawers. Each member forwards to a native entry point and then rethrows
 * any pending native exception. Drawers come back as owning AIS_ColoredDrawer wrappers, while the
 * map comes back as a non-owning wrapper tied to this shape.
 */
namespace OCC.AIS {
using System;

public class AIS_ColoredShape : AIS_Shape {
  public AIS_ColoredShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused(){
  }

  private void ensureTransientInheritance(){
    checkTransientInheritance();
  }

  /// <summary>
  /// The native overload is chosen by argument type: this one hands over the TopoDS_Shape's own
  /// pointer, while the AIS_Shape overload below passes its transient handle pointer.
  /// </summary>
  public AIS_ColoredShape(OCC.TopoDS.TopoDS_Shape theShape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ColoredShape__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_ColoredShape(AIS_Shape theShape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_ColoredShape__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theShape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new virtual hides the base member and opens a fresh virtual slot, so a subclass that overrides
  /// it replaces this version, not the base one. The returned drawer wrapper is owning and newly
  /// created on each call.
  /// </summary>
  public new virtual AIS_ColoredDrawer CustomAspects(OCC.TopoDS.TopoDS_Shape theShape) {
    AIS_ColoredDrawer ret = new AIS_ColoredDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_CustomAspects(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual void ClearCustomAspects() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_ClearCustomAspects(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToUnregister is forwarded as given. The one-argument overload below calls a separate native
  /// entry point and leaves that choice to the native side.
  /// </summary>
  public new void UnsetCustomAspects(OCC.TopoDS.TopoDS_Shape theShape, bool theToUnregister) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_UnsetCustomAspects__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theToUnregister);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void UnsetCustomAspects(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_UnsetCustomAspects__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Color, transparency and width for one piece each go through their own native call along with
  /// the piece's pointer; no value is checked here.
  /// </summary>
  public void SetCustomColor(OCC.TopoDS.TopoDS_Shape theShape, OCC.Quantity.Quantity_Color theColor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_SetCustomColor(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Quantity.Quantity_Color.getCPtr(theColor));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomTransparency(OCC.TopoDS.TopoDS_Shape theShape, double theTransparency) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_SetCustomTransparency(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTransparency);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomWidth(OCC.TopoDS.TopoDS_Shape theShape, double theLineWidth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_SetCustomWidth(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLineWidth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper does not own the native map (ownership false) and is handed this shape, because
  /// the map is reached through this shape's native object. Use it only while this shape is alive.
  /// </summary>
  public AIS_DataMapOfShapeDrawer CustomAspectsMap() {
    AIS_DataMapOfShapeDrawer ret = new AIS_DataMapOfShapeDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_CustomAspectsMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped exactly like CustomAspectsMap, but through its own native entry point.
  /// </summary>
  public AIS_DataMapOfShapeDrawer ChangeCustomAspectsMap() {
    AIS_DataMapOfShapeDrawer ret = new AIS_DataMapOfShapeDrawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_ChangeCustomAspectsMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in AIS_ColoredDrawer.DownCast, the result is always a new owning wrapper and never a null
  /// reference.
  /// </summary>
  public new static AIS_ColoredShape DownCast(OCC.Standard.Standard_Transient T) {
    AIS_ColoredShape ret = new AIS_ColoredShape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_ColoredShape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
