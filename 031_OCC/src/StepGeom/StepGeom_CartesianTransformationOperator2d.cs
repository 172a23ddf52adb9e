/*
 * Gives the 2d variant of the cartesian transformation operator its own managed type. It adds no
 * data or operations and relies on the inherited Init, Set, UnSet, getter and Has calls. Its
 * constructor, get_type_name, DownCast and TypeOf call native functions specific to this type.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator2d : StepGeom_CartesianTransformationOperator {
  public StepGeom_CartesianTransformationOperator2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates and owns a new native object of this type; the inherited eight-argument Init then
  /// fills in the name, axes, origin and scale.
  /// </summary>
  public StepGeom_CartesianTransformationOperator2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator2d(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static member here hides the base member of the same name, so which one runs depends on
  /// the class named in the call.
  /// </summary>
  public static StepGeom_CartesianTransformationOperator2d DownCast(Standard.Standard_Transient T) {
    StepGeom_CartesianTransformationOperator2d ret = new StepGeom_CartesianTransformationOperator2d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
