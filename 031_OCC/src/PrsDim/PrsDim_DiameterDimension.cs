/*
 * Exposes a native diameter dimension to managed code in the same way. Each member passes native
 * pointers to the matching OCCwrapCSharpPINVOKE function and rethrows any pending native exception
 * before it returns. Four constructors accept a gp_Circ or a TopoDS_Shape, each with or without a
 * gp_Pln. Two SetMeasuredGeometry overloads later replace the circle or shape of an existing
 * object. The getters for the circle, anchor point and shape wrap each native result in a new
 * owning managed object.
 */
namespace OCC.PrsDim {
public class PrsDim_DiameterDimension : PrsDim_Dimension {
	/// <summary>
	/// Wraps an existing native pointer, and the base class keeps the ownership flag that decides
	/// whether disposal frees the native object.
	/// </summary>
	public PrsDim_DiameterDimension(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	}
	/// <summary>
	/// An empty override, so this type adds no cleanup beyond the base class.
	/// </summary>
	protected override void disposeUnused() {}

	private void ensureTransientInheritance() {
	    checkTransientInheritance();
	}
	public static string get_type_name() {
		string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_get_type_name();
		if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Circle-only form, which sends just the circle pointer to native overload 0 and owns the
  /// resulting object.
  /// </summary>
  public PrsDim_DiameterDimension(OCC.gp.gp_Circ theCircle) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_0(OCC.gp.gp_Circ.getCPtr(theCircle)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a plane, passed as a second native pointer after the circle.
  /// </summary>
  public PrsDim_DiameterDimension(OCC.gp.gp_Circ theCircle, OCC.gp.gp_Pln thePlane) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_1(OCC.gp.gp_Circ.getCPtr(theCircle), OCC.gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape parameter is typed as a generic TopoDS_Shape, so the compiler accepts any shape
  /// subtype here, and any checks on its kind happen natively.
  /// </summary>
  public PrsDim_DiameterDimension(OCC.TopoDS.TopoDS_Shape theShape) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrsDim_DiameterDimension(OCC.TopoDS.TopoDS_Shape theShape, OCC.gp.gp_Pln thePlane) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_PrsDim_DiameterDimension__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.gp.gp_Pln.getCPtr(thePlane)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Circ wrapper around the circle pointer that the native getter returns.
  /// </summary>
  public OCC.gp.gp_Circ Circle() {
    OCC.gp.gp_Circ ret = new OCC.gp.gp_Circ(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_Circle(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt AnchorPoint() {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_AnchorPoint(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the constructors, the setters take no plane, so only the circle and shape forms exist.
  /// </summary>
  public void SetMeasuredGeometry(OCC.gp.gp_Circ theCircle) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_0(swigCPtr, OCC.gp.gp_Circ.getCPtr(theCircle));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMeasuredGeometry(OCC.TopoDS.TopoDS_Shape theShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts natively to this type and wraps the result with ownership true. The new modifier hides
  /// the base DownCast for calls made through this class name.
  /// </summary>
  public static new PrsDim_DiameterDimension DownCast(OCC.Standard.Standard_Transient T) {
    PrsDim_DiameterDimension ret = new PrsDim_DiameterDimension(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor in a new owning Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.PrsDim_DiameterDimension_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
