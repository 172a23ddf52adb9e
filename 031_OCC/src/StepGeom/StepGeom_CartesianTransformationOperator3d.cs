/*
 * Extends the cartesian transformation operator with a third optional axis. Its Init takes every
 * base argument in the same order, adds hasAaxis3 and aAxis3 at the end, and sends them all in one
 * native call. SetAxis3, UnSetAxis3, Axis3 and HasAxis3 handle the third axis the way the
 * inherited calls handle the first two. Every method ends by rethrowing any exception left pending
 * by its native call.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator3d : StepGeom_CartesianTransformationOperator {
  public StepGeom_CartesianTransformationOperator3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_CartesianTransformationOperator3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator3d(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This ten-argument Init is an overload beside the inherited eight-argument one. Through a
  /// reference typed as the base class, only the eight-argument form is available, and that form
  /// sends nothing for axis3. Example: Init(name, true, d1, true, d2, origin, true, 2.0, false, d3)
  /// gives axis1, axis2 and a scale of 2.0 and passes false for axis3.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, bool hasAaxis1, StepGeom_Direction aAxis1, bool hasAaxis2, StepGeom_Direction aAxis2, StepGeom_CartesianPoint aLocalOrigin, bool hasAscale, double aScale, bool hasAaxis3, StepGeom_Direction aAxis3) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), hasAaxis1, Standard.Standard_Transient.getCPtr(aAxis1), hasAaxis2, Standard.Standard_Transient.getCPtr(aAxis2), Standard.Standard_Transient.getCPtr(aLocalOrigin), hasAscale, aScale, hasAaxis3, Standard.Standard_Transient.getCPtr(aAxis3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis3(StepGeom_Direction aAxis3) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_SetAxis3(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetAxis3() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_UnSetAxis3(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper on every call, without consulting HasAxis3 first.
  /// </summary>
  public StepGeom_Direction Axis3() {
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_Axis3(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis3 returns a wrapper in every case, so this native query is the call to use to tell whether
  /// a third axis was supplied.
  /// </summary>
  public bool HasAxis3() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_HasAxis3(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership set to true and performs no managed check on it.
  /// </summary>
  public static StepGeom_CartesianTransformationOperator3d DownCast(Standard.Standard_Transient T) {
    StepGeom_CartesianTransformationOperator3d ret = new StepGeom_CartesianTransformationOperator3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
