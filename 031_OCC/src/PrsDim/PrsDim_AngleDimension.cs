/*
 * Exposes a native angle dimension to managed code. Every constructor and method passes its
 * arguments' native pointers to the OCCwrapCSharpPINVOKE function of the matching name, then
 * checks SWIGPendingException and rethrows any exception the native side left pending before it
 * returns. The constructors choose one of six native overloads by argument types: two edges, three
 * points, three vertices, one cone face, two faces, or two faces plus a point. Each then chains to
 * the pointer constructor with ownership set to true. The SetMeasuredGeometry overloads take those
 * same six argument sets for an existing object, and the getters wrap each native result in a new
 * owning managed object.
 */
namespace OCC.PrsDim {
public class PrsDim_AngleDimension : PrsDim_Dimension {
	/// <summary>
	/// Wraps an existing native pointer. cMemoryOwn tells the base class whether disposing this
	/// wrapper should also release the native object.
	/// </summary>
	public PrsDim_AngleDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}
	/// <summary>
	/// Overridden with an empty body, so this type adds no cleanup step of its own to the base
	/// class's disposal.
	/// </summary>
	protected override void disposeUnused() {}

	private void ensureTransientInheritance() {
	    checkTransientInheritance();
	}
	/// <summary>
	/// Fetches the native class's type name string. The pending check runs after the call, so a
	/// native failure throws instead of returning ret.
	/// </summary>
	public static string get_type_name() {
		string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_get_type_name();
		// Native code records its exception instead of throwing across the interop boundary, and
		// this check rethrows it in managed code. Without the check, the error would go unreported
		// here.
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Two-edge form. Both edge pointers go to native overload 0, and the resulting native object is
  /// owned by this wrapper through the true flag.
  /// </summary>
  public PrsDim_AngleDimension(OCC.TopoDS.TopoDS_Edge theFirstEdge, OCC.TopoDS.TopoDS_Edge theSecondEdge) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(theFirstEdge), OCC.TopoDS.TopoDS_Edge.getCPtr(theSecondEdge)), true) {
    // Runs after the chained constructor has already wrapped the returned pointer, so a pending
    // native error still throws out of construction.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point form. The points are passed in the given order, and the native constructor decides
  /// which of them acts as the angle's vertex.
  /// </summary>
  public PrsDim_AngleDimension(OCC.gp.gp_Pnt theFirstPoint, OCC.gp.gp_Pnt theSecondPoint, OCC.gp.gp_Pnt theThirdPoint) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_1(OCC.gp.gp_Pnt.getCPtr(theFirstPoint), OCC.gp.gp_Pnt.getCPtr(theSecondPoint), OCC.gp.gp_Pnt.getCPtr(theThirdPoint)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrsDim_AngleDimension(OCC.TopoDS.TopoDS_Vertex theFirstVertex, OCC.TopoDS.TopoDS_Vertex theSecondVertex, OCC.TopoDS.TopoDS_Vertex theThirdVertex) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_2(OCC.TopoDS.TopoDS_Vertex.getCPtr(theFirstVertex), OCC.TopoDS.TopoDS_Vertex.getCPtr(theSecondVertex), OCC.TopoDS.TopoDS_Vertex.getCPtr(theThirdVertex)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-face form, which passes the one face as the cone to measure.
  /// </summary>
  public PrsDim_AngleDimension(OCC.TopoDS.TopoDS_Face theCone) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_3(OCC.TopoDS.TopoDS_Face.getCPtr(theCone)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrsDim_AngleDimension(OCC.TopoDS.TopoDS_Face theFirstFace, OCC.TopoDS.TopoDS_Face theSecondFace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_4(OCC.TopoDS.TopoDS_Face.getCPtr(theFirstFace), OCC.TopoDS.TopoDS_Face.getCPtr(theSecondFace)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two faces plus a point, with the point passed as a third native argument after both face
  /// pointers.
  /// </summary>
  public PrsDim_AngleDimension(OCC.TopoDS.TopoDS_Face theFirstFace, OCC.TopoDS.TopoDS_Face theSecondFace, OCC.gp.gp_Pnt thePoint) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_AngleDimension__SWIG_5(OCC.TopoDS.TopoDS_Face.getCPtr(theFirstFace), OCC.TopoDS.TopoDS_Face.getCPtr(theSecondFace), OCC.gp.gp_Pnt.getCPtr(thePoint)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new managed gp_Pnt wrapper, with ownership true, around the pointer that
  /// the native getter returns.
  /// </summary>
  public OCC.gp.gp_Pnt FirstPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_FirstPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt SecondPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SecondPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt CenterPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_CenterPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shape getters return a plain TopoDS_Shape wrapper, whatever edge, vertex or face type was
  /// given, and they create a new owning wrapper on each call.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape FirstShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_FirstShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape SecondShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SecondShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape ThirdShape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_ThirdShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the measured geometry of an existing object. The six overloads take the same argument
  /// sets as the six constructors and call the native setter of the same number.
  /// </summary>
  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Edge theFirstEdge, OCC.TopoDS.TopoDS_Edge theSecondEdge) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(theFirstEdge), OCC.TopoDS.TopoDS_Edge.getCPtr(theSecondEdge));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.gp.gp_Pnt theFirstPoint, OCC.gp.gp_Pnt theSecondPoint, OCC.gp.gp_Pnt theThridPoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, OCC.gp.gp_Pnt.getCPtr(theFirstPoint), OCC.gp.gp_Pnt.getCPtr(theSecondPoint), OCC.gp.gp_Pnt.getCPtr(theThridPoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Vertex theFirstVertex, OCC.TopoDS.TopoDS_Vertex theSecondVertex, OCC.TopoDS.TopoDS_Vertex theThirdVertex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(theFirstVertex), OCC.TopoDS.TopoDS_Vertex.getCPtr(theSecondVertex), OCC.TopoDS.TopoDS_Vertex.getCPtr(theThirdVertex));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Face theCone) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theCone));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Face theFirstFace, OCC.TopoDS.TopoDS_Face theSecondFace) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theFirstFace), OCC.TopoDS.TopoDS_Face.getCPtr(theSecondFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Face theFirstFace, OCC.TopoDS.TopoDS_Face theSecondFace, OCC.gp.gp_Pnt thePoint) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_5(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(theFirstFace), OCC.TopoDS.TopoDS_Face.getCPtr(theSecondFace), OCC.gp.gp_Pnt.getCPtr(thePoint));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the enum as its int value, because the native entry point takes an integer.
  /// </summary>
  public void SetType(PrsDim_TypeOfAngle theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides rather than overrides, so the static type of the reference used decides
  /// which method runs. The native int is cast back to the enum without a range check.
  /// </summary>
  public new PrsDim_TypeOfAngle GetTypeOfAngle() {
    PrsDim_TypeOfAngle ret = (PrsDim_TypeOfAngle)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_GetTypeOfAngle(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes to the native entry point by reference, so callers must supply a variable, not a
  /// constant.
  /// </summary>
  public void SetArrowsVisibility(ref PrsDim_TypeOfAngleArrowVisibility theType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_SetArrowsVisibility(swigCPtr, ref theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the native integer back to the enum with a plain cast, which also accepts values that
  /// have no named member.
  /// </summary>
  public PrsDim_TypeOfAngleArrowVisibility GetArrowsVisibility() {
    PrsDim_TypeOfAngleArrowVisibility ret = (PrsDim_TypeOfAngleArrowVisibility)OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_GetArrowsVisibility(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the native side cast a Standard_Transient to this type and wraps the result as an owning
  /// PrsDim_AngleDimension. Because it is static and declared new, the class named at the call site
  /// selects which DownCast runs.
  /// </summary>
  public static new PrsDim_AngleDimension DownCast(OCC.Standard.Standard_Transient T) {
    PrsDim_AngleDimension ret = new PrsDim_AngleDimension(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor for this class, wrapped in a new owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_AngleDimension_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
