/*
 * Wraps a native STEP surface formed by sweeping a curve along a vector, building on
 * StepGeom_SweptSurface. Init sets the name, the swept curve and the extrusion axis in one call.
 * Among the members here, only the axis has its own getter and setter. Each call forwards swigCPtr
 * to a P/Invoke entry point and then rethrows any pending native exception.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_SurfaceOfLinearExtrusion : StepGeom_SweptSurface {
  public StepGeom_SurfaceOfLinearExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}

  public StepGeom_SurfaceOfLinearExtrusion() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfLinearExtrusion(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All three arguments go to native code as handles through Standard_Transient.getCPtr. A null
  /// argument becomes a zero pointer rather than a C# exception.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Vector aExtrusionAxis) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aSweptCurve), OCC.Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces only the axis vector, leaving the name and swept curve as Init set them.
  /// </summary>
  public void SetExtrusionAxis(StepGeom_Vector aExtrusionAxis) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning StepGeom_Vector wrapper on each call, so two calls give distinct C#
  /// objects even when they point to the same native vector.
  /// </summary>
  public StepGeom_Vector ExtrusionAxis() {
    StepGeom_Vector ret = new StepGeom_Vector(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer from the native downcast in a new owning StepGeom_SurfaceOfLinearExtrusion
  /// object.
  /// </summary>
  public static StepGeom_SurfaceOfLinearExtrusion DownCast(OCC.Standard.Standard_Transient T) {
    StepGeom_SurfaceOfLinearExtrusion ret = new StepGeom_SurfaceOfLinearExtrusion(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor as a new owning Standard_Type.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
