/*
 * Wraps a native STEP curve that lies on surfaces. It pairs a 3D curve with an array of associated
 * geometry items (pcurve or surface) and an enum that marks the master representation. Init sets
 * the name and all three parts at once, and the setters replace them one by one. Array contents
 * can be read whole through AssociatedGeometry, or one element at a time through
 * AssociatedGeometryValue together with NbAssociatedGeometry. Every call ends with the
 * pending-exception check that rethrows native errors.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_SurfaceCurve : StepGeom_Curve {
  public StepGeom_SurfaceCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

  public StepGeom_SurfaceCurve() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceCurve(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name, curve and array travel as native handles. The enum is cast to int because the native
  /// entry point takes it as an integer.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Curve aCurve3d, StepGeom_HArray1OfPcurveOrSurface aAssociatedGeometry, StepGeom_PreferredSurfaceCurveRepresentation aMasterRepresentation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aCurve3d), OCC.Standard.Standard_Transient.getCPtr(aAssociatedGeometry), (int)aMasterRepresentation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCurve3d(StepGeom_Curve aCurve3d) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetCurve3d(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aCurve3d));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper typed as the base StepGeom_Curve even when the native curve is a
  /// more specific kind. Use that class's DownCast to reach the derived wrapper.
  /// </summary>
  public StepGeom_Curve Curve3d() {
    StepGeom_Curve ret = new StepGeom_Curve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_Curve3d(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAssociatedGeometry(StepGeom_HArray1OfPcurveOrSurface aAssociatedGeometry) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetAssociatedGeometry(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAssociatedGeometry));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the whole native array in a new object, which suits bulk access. For a single element,
  /// AssociatedGeometryValue avoids handling the array.
  /// </summary>
  public StepGeom_HArray1OfPcurveOrSurface AssociatedGeometry() {
    StepGeom_HArray1OfPcurveOrSurface ret = new StepGeom_HArray1OfPcurveOrSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_AssociatedGeometry(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// num is passed to native code unchanged. Which index starts the range, and what happens outside
  /// it, are decided there, so take valid bounds from NbAssociatedGeometry.
  /// </summary>
  public StepGeom_PcurveOrSurface AssociatedGeometryValue(int num) {
    StepGeom_PcurveOrSurface ret = new StepGeom_PcurveOrSurface(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_AssociatedGeometryValue(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the element count from the native object on every call.
  /// </summary>
  public int NbAssociatedGeometry() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_NbAssociatedGeometry(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Init, this converts the enum to int for the native call.
  /// </summary>
  public void SetMasterRepresentation(StepGeom_PreferredSurfaceCurveRepresentation aMasterRepresentation) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_SetMasterRepresentation(swigCPtr, (int)aMasterRepresentation);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_PreferredSurfaceCurveRepresentation MasterRepresentation() {
    // Casts the native integer back to the enum. C# does not check that the integer matches a
    // defined member.
    StepGeom_PreferredSurfaceCurveRepresentation ret = (StepGeom_PreferredSurfaceCurveRepresentation)OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_MasterRepresentation(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result as a new owning StepGeom_SurfaceCurve object.
  /// </summary>
  public static StepGeom_SurfaceCurve DownCast(OCC.Standard.Standard_Transient T) {
    StepGeom_SurfaceCurve ret = new StepGeom_SurfaceCurve(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceCurve_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
