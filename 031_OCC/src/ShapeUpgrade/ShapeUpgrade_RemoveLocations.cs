/*
 * Gives C# access to a native ShapeUpgrade_RemoveLocations object using the same
 * forward-then-check pattern: each member passes swigCPtr to one native entry point and rethrows
 * any pending native exception. Remove takes the input shape, and a TopAbs_ShapeEnum level can be
 * set or read. GetResult, ModifiedShape and GetModifiedShapesMap read back from the same native
 * object.
 */
namespace OCC.ShapeUpgrade {
public class ShapeUpgrade_RemoveLocations : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; the public constructor passes ownership true.
  /// </summary>
  public ShapeUpgrade_RemoveLocations(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  public ShapeUpgrade_RemoveLocations() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_RemoveLocations(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the boolean outcome of the native Remove; the resulting shape is fetched
  /// separately through GetResult.
  /// </summary>
  public bool Remove(OCC.TopoDS.TopoDS_Shape theShape) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_Remove(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopoDS.TopoDS_Shape GetResult() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_GetResult(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The level travels as the int value of the enum, and RemoveLevel casts the native int back to
  /// TopAbs_ShapeEnum.
  /// </summary>
  public void SetRemoveLevel(OCC.TopAbs.TopAbs_ShapeEnum theLevel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_SetRemoveLevel(swigCPtr, (int)theLevel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopAbs.TopAbs_ShapeEnum RemoveLevel() {
    OCC.TopAbs.TopAbs_ShapeEnum ret = (OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_RemoveLevel(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theInitShape to the native lookup; the returned shape wrapper owns its native object
  /// because it is created with ownership true.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape ModifiedShape(OCC.TopoDS.TopoDS_Shape theInitShape) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_ModifiedShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theInitShape)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TopTools.TopTools_DataMapOfShapeShape GetModifiedShapesMap() {
    // The map wrapper is built with ownership false and this tool as parent, so it does not delete
    // the native map and stays tied to this tool.
    OCC.TopTools.TopTools_DataMapOfShapeShape ret = new OCC.TopTools.TopTools_DataMapOfShapeShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_GetModifiedShapesMap(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new ShapeUpgrade_RemoveLocations DownCast(OCC.Standard.Standard_Transient T) {
    ShapeUpgrade_RemoveLocations ret = new ShapeUpgrade_RemoveLocations(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
