/*
 * Exposes a native interactive shape object to C# by forwarding each call through the
 * OCCwrapCSharpPINVOKE entry points, with the instance's swigCPtr as the first argument. After
 * every native call the method checks SWIGPendingException.Pending and rethrows any exception the
 * native side recorded, so a native failure reaches the caller as a managed exception before any
 * result is returned. Objects coming back from native code are wrapped in new managed instances
 * whose ownership flag is true, while arguments are handed over as raw pointers from getCPtr.
 * Enumerations cross the boundary as their integer values in both directions.
 */
namespace OCC.AIS {
using System;

/// <summary>
/// Derives from AIS_InteractiveObject, so the native pointer, its ownership flag and the swigCPtr
/// used by every instance method below are kept by the base class.
/// </summary>
public class AIS_Shape : global::OCC.AIS.AIS_InteractiveObject {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing that native object.
  /// </summary>
  public AIS_Shape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Static query that needs no instance; the string comes straight from the native side, and the
  /// pending-exception check runs before it is handed back.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_get_type_name();
    // The native call cannot throw across the boundary, so it leaves an exception pending;
    // Retrieve takes it and it is thrown here, which discards ret whenever the native side failed.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the new native object belongs to
  /// this wrapper; the pending check runs only after the base constructor has already stored the
  /// returned pointer.
  /// </summary>
  public AIS_Shape(global::OCC.TopoDS.TopoDS_Shape shap) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_Shape(global::OCC.TopoDS.TopoDS_Shape.getCPtr(shap)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh managed TopoDS_Shape marked as owner of the native result, so each call yields
  /// a separate wrapper object.
  /// </summary>
  public global::OCC.TopoDS.TopoDS_Shape Shape() {
    global::OCC.TopoDS.TopoDS_Shape ret = new global::OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetShape and Set below each pass only the shape's native pointer to distinct native entry
  /// points; neither adds anything on the managed side beyond the pending-exception check.
  /// </summary>
  public void SetShape(global::OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetShape(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(global::OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_Set(swigCPtr, global::OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This parameterless overload maps to the _SWIG_0 entry point and returns a bool, while the
  /// overload taking a double maps to _SWIG_1 and returns nothing; C# picks between them by
  /// argument count.
  /// </summary>
  public bool SetOwnDeviationCoefficient() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationCoefficient__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload split as SetOwnDeviationCoefficient: no argument selects the bool-returning
  /// _SWIG_0 call, a double argument selects the void _SWIG_1 call.
  /// </summary>
  public bool SetOwnDeviationAngle() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationAngle__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnDeviationCoefficient(double aCoefficient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is forwarded unchanged; no range or sign check is made on the managed side.
  /// </summary>
  public void SetAngleAndDeviation(double anAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetAngleAndDeviation(swigCPtr, anAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double UserAngle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_UserAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOwnDeviationAngle(double anAngle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetOwnDeviationAngle__SWIG_1(swigCPtr, anAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both doubles are passed by reference so the native call can write into the caller's variables;
  /// for example, with double c = 0, p = 0, after the call c and p hold whatever the native side
  /// stored, and the bool result is returned separately.
  /// </summary>
  public bool OwnDeviationCoefficient(ref double aCoefficient, ref double aPreviousCoefficient) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnDeviationCoefficient(swigCPtr, ref aCoefficient, ref aPreviousCoefficient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like OwnDeviationCoefficient, filling anAngle and aPreviousAngle through their
  /// references alongside the bool result.
  /// </summary>
  public bool OwnDeviationAngle(ref double anAngle, ref double aPreviousAngle) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_OwnDeviationAngle(swigCPtr, ref anAngle, ref aPreviousAngle);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes to native code as its underlying int, and TypeOfHLR casts the native int back;
  /// that cast never fails in C#, even for an integer that matches no declared member.
  /// </summary>
  public void SetTypeOfHLR(global::OCC.Prs3d.Prs3d_TypeOfHLR theTypeOfHLR) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTypeOfHLR(swigCPtr, (int)theTypeOfHLR);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.Prs3d.Prs3d_TypeOfHLR TypeOfHLR() {
    global::OCC.Prs3d.Prs3d_TypeOfHLR ret = (global::OCC.Prs3d.Prs3d_TypeOfHLR)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TypeOfHLR(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base virtual so calls made through an AIS_InteractiveObject reference reach the
  /// AIS_Shape entry point; the parameterless overload below uses a separate native entry point.
  /// </summary>
  public override void SetTransparency(double aValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTransparency__SWIG_0(swigCPtr, aValue);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetTransparency() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTransparency__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned Bnd_Box built from the native result; this overload is virtual rather than
  /// an override, unlike the ref overload below.
  /// </summary>
  public virtual global::OCC.Bnd.Bnd_Box BoundingBox() {
    global::OCC.Bnd.Bnd_Box ret = new global::OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_BoundingBox__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body never reassigns theBndBox and passes only its native pointer, so any result reaches
  /// the caller through the box object it already holds rather than through a new wrapper.
  /// </summary>
  public override void BoundingBox(ref global::OCC.Bnd.Bnd_Box theBndBox) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_BoundingBox__SWIG_1_0(swigCPtr, global::OCC.Bnd.Bnd_Box.getCPtr(theBndBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static integer-to-enum mapping done wholly by the native side; SelectionMode below performs
  /// the conversion in the other direction, with the enum sent as its int value.
  /// </summary>
  public static global::OCC.TopAbs.TopAbs_ShapeEnum SelectionType(int theSelMode) {
    global::OCC.TopAbs.TopAbs_ShapeEnum ret = (global::OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SelectionType(theSelMode);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int SelectionMode(global::OCC.TopAbs.TopAbs_ShapeEnum theShapeType) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SelectionMode((int)theShapeType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each texture getter returns a new owned gp_Pnt2d and each setter passes the point's native
  /// pointer; the origin and scale pairs below follow the same pattern.
  /// </summary>
  public global::OCC.gp.gp_Pnt2d TextureRepeatUV() {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TextureRepeatUV(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureRepeatUV(global::OCC.gp.gp_Pnt2d theRepeatUV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTextureRepeatUV(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(theRepeatUV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt2d TextureOriginUV() {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TextureOriginUV(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureOriginUV(global::OCC.gp.gp_Pnt2d theOriginUV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTextureOriginUV(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(theOriginUV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::OCC.gp.gp_Pnt2d TextureScaleUV() {
    global::OCC.gp.gp_Pnt2d ret = new global::OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TextureScaleUV(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureScaleUV(global::OCC.gp.gp_Pnt2d theScaleUV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_SetTextureScaleUV(swigCPtr, global::OCC.gp.gp_Pnt2d.getCPtr(theScaleUV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance state is involved: camera, structure and drawer go through
  /// Standard_Transient.getCPtr, while the shape goes through TopoDS_Shape.getCPtr.
  /// </summary>
  public static void computeHlrPresentation(global::OCC.Graphic3d.Graphic3d_Camera theProjector, global::OCC.Graphic3d.Graphic3d_Structure thePrs, global::OCC.TopoDS.TopoDS_Shape theShape, global::OCC.Prs3d.Prs3d_Drawer theDrawer) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_computeHlrPresentation(global::OCC.Standard.Standard_Transient.getCPtr(theProjector), global::OCC.Standard.Standard_Transient.getCPtr(thePrs), global::OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), global::OCC.Standard.Standard_Transient.getCPtr(theDrawer));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads with and without theDepth call different native entry points; the stream is an
  /// opaque pointer wrapper, so it cannot be a .NET Stream.
  /// </summary>
  public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new; the native result is wrapped as an owning AIS_Shape whatever
  /// T was, with no managed type test here.
  /// </summary>
  public static new global::OCC.AIS.AIS_Shape DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.AIS.AIS_Shape ret = new global::OCC.AIS.AIS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base TypeOf, so the descriptor returned depends on the class named at the call site,
  /// not on any instance's runtime type.
  /// </summary>
  public new static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
