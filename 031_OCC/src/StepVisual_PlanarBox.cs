/*
 * Wraps a native planar box for managed code: a planar extent that also carries a placement. Each
 * method passes its arguments to a matching entry in OCCwrapCSharpPINVOKE, as native pointers or
 * plain doubles. It then checks the pending-exception flag and rethrows any error the native call
 * recorded. The size accessors come from the inherited extent wrapper, so this class adds the
 * placement accessors, a four-argument Init and the type-query statics.
 */
namespace OCC {
namespace StepVisual {

public class StepVisual_PlanarBox : OCC.StepVisual.StepVisual_PlanarExtent {
  /// <summary>
  /// Adopts an existing native pointer; the flag tells the base wrapper whether this instance owns
  /// the native object.
  /// </summary>
  public StepVisual_PlanarBox(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Creates a fresh native box and passes true as the ownership flag; a native error is thrown
  /// only after the base constructor has already wrapped the pointer.
  /// </summary>
  public StepVisual_PlanarBox() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PlanarBox(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name, both sizes and placement in one native call; aName goes through
  /// Standard_Transient.getCPtr while aPlacement uses the getCPtr of its own wrapper type.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, double aSizeInX, double aSizeInY, OCC.StepGeom.StepGeom_Axis2Placement aPlacement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), aSizeInX, aSizeInY, OCC.StepGeom.StepGeom_Axis2Placement.getCPtr(aPlacement));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPlacement(OCC.StepGeom.StepGeom_Axis2Placement aPlacement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_SetPlacement(swigCPtr, OCC.StepGeom.StepGeom_Axis2Placement.getCPtr(aPlacement));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every call builds a new owning wrapper around the returned pointer, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public OCC.StepGeom.StepGeom_Axis2Placement Placement() {
    OCC.StepGeom.StepGeom_Axis2Placement ret = new OCC.StepGeom.StepGeom_Axis2Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_Placement(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the inherited static, so calling it through this type asks the native
  /// side for this class's name.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast of T returns in a new owning instance; no managed
  /// check of that pointer happens here.
  /// </summary>
  public static new StepVisual_PlanarBox DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PlanarBox ret = new StepVisual_PlanarBox(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarBox_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
