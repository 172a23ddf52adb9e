/*
 * Exposes a native planar extent to managed code: a geometric representation item with a name and
 * two sizes. The X and Y setters and getters pass doubles straight to and from the native object.
 * This wrapper does no range check of its own, so zero or negative sizes reach the native side
 * unchanged. After every native call the pending-exception flag is checked and any recorded error
 * is rethrown. The planar box wrapper derives from this class and reuses its size accessors.
 */
namespace OCC {
namespace StepVisual {

public class StepVisual_PlanarExtent : OCC.StepGeom.StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Wraps an existing native pointer; the ownership flag is handed to the base wrapper unchanged.
  /// </summary>
  public StepVisual_PlanarExtent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
checkTransientInheritance();}

  /// <summary>
  /// Allocates a new native extent and marks this wrapper as its owner.
  /// </summary>
  public StepVisual_PlanarExtent() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_PlanarExtent(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name and both sizes in a single native call, so a caller does not need three separate
  /// setters; the name is passed as a transient handle pointer.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, double aSizeInX, double aSizeInY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), aSizeInX, aSizeInY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the X size; the Y size and the name are left as they were.
  /// </summary>
  public void SetSizeInX(double aSizeInX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_SetSizeInX(swigCPtr, aSizeInX);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value back from the native object on each call, so it reflects the latest SetSizeInX
  /// or Init.
  /// </summary>
  public double SizeInX() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_SizeInX(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSizeInY(double aSizeInY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_SetSizeInY(swigCPtr, aSizeInY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double SizeInY() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_SizeInY(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper built from the native downcast result, even when that
  /// result is not a planar extent.
  /// </summary>
  public static new StepVisual_PlanarExtent DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_PlanarExtent ret = new StepVisual_PlanarExtent(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static so the returned type descriptor is the one for this class.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_PlanarExtent_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
