/*
 * Wraps a native STEP surface formed by revolving a curve about an axis placement, building on
 * StepGeom_SweptSurface. Init sets the name, the swept curve and the axis placement together, and
 * the axis placement can also be read and replaced alone. Every method rethrows any exception the
 * native call left pending.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_SurfaceOfRevolution : StepGeom_SweptSurface {
  public StepGeom_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

  public StepGeom_SurfaceOfRevolution() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfRevolution(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name, curve and axis placement are passed as native handles. A null wrapper turns into a
  /// zero pointer, and how that is treated is decided on the native side.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Axis1Placement aAxisPosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aSweptCurve), OCC.Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the axis placement. The swept curve keeps the value Init gave it.
  /// </summary>
  public void SetAxisPosition(StepGeom_Axis1Placement aAxisPosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_SetAxisPosition(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native axis placement in a new owning StepGeom_Axis1Placement object on each call.
  /// No wrapper is cached.
  /// </summary>
  public StepGeom_Axis1Placement AxisPosition() {
    StepGeom_Axis1Placement ret = new StepGeom_Axis1Placement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_AxisPosition(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning StepGeom_SurfaceOfRevolution object around the pointer produced by the
  /// native downcast of T.
  /// </summary>
  public static StepGeom_SurfaceOfRevolution DownCast(OCC.Standard.Standard_Transient T) {
    StepGeom_SurfaceOfRevolution ret = new StepGeom_SurfaceOfRevolution(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exposes the native type descriptor as a new owning Standard_Type, which can be used for type
  /// comparisons.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
