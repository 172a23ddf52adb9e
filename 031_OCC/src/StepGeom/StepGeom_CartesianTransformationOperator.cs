/*
 * Models a named transformation with two optional direction axes, a local origin point and an
 * optional scale, all held by the native object behind swigCPtr. Init sets everything at once and
 * takes a bool flag beside each optional value. Afterwards, each optional part has its own Set,
 * UnSet, getter and Has call, while the local origin has only a setter and a getter. Each method
 * makes one native call and then rethrows any pending native exception, so a failure surfaces as a
 * managed exception at the call that caused it.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator : StepGeom_GeometricRepresentationItem {
  public StepGeom_CartesianTransformationOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_CartesianTransformationOperator() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each has flag travels to the native Init next to its value, so aAxis1, aAxis2 and aScale are
  /// still passed when their flag is false; aLocalOrigin has no flag. Example: Init(name, true, d1,
  /// false, d2, origin, false, 0.0) supplies axis1 and origin and passes false for axis2 and scale.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, bool hasAaxis1, StepGeom_Direction aAxis1, bool hasAaxis2, StepGeom_Direction aAxis2, StepGeom_CartesianPoint aLocalOrigin, bool hasAscale, double aScale) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), hasAaxis1, Standard.Standard_Transient.getCPtr(aAxis1), hasAaxis2, Standard.Standard_Transient.getCPtr(aAxis2), Standard.Standard_Transient.getCPtr(aLocalOrigin), hasAscale, aScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis1(StepGeom_Direction aAxis1) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetAxis1(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only swigCPtr is passed, so what is cleared is decided entirely by the native object; HasAxis1
  /// is the separate query for the current state.
  /// </summary>
  public void UnSetAxis1() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetAxis1(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the native pointer on every call and does not consult
  /// HasAxis1 first, so callers who need to know whether an axis is present must ask HasAxis1
  /// themselves.
  /// </summary>
  public StepGeom_Direction Axis1() {
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Axis1(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasAxis1() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasAxis1(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis2 has the same Set, UnSet, getter and Has calls as Axis1, each forwarding to its own
  /// native function.
  /// </summary>
  public void SetAxis2(StepGeom_Direction aAxis2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetAxis2(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetAxis2() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetAxis2(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Direction Axis2() {
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Axis2(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasAxis2() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasAxis2(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the axes and the scale, the local origin has no UnSet or Has call in this class.
  /// </summary>
  public void SetLocalOrigin(StepGeom_CartesianPoint aLocalOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetLocalOrigin(swigCPtr, Standard.Standard_Transient.getCPtr(aLocalOrigin));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native point in a new StepGeom_CartesianPoint that owns its pointer.
  /// </summary>
  public StepGeom_CartesianPoint LocalOrigin() {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_LocalOrigin(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScale(double aScale) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetScale(swigCPtr, aScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetScale() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetScale(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a plain double, so the value alone cannot show whether a scale is present; HasScale is
  /// the separate native query for that.
  /// </summary>
  public double Scale() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Scale(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasScale() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasScale(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped with ownership set to true and returned without any managed
  /// check of its value.
  /// </summary>
  public static StepGeom_CartesianTransformationOperator DownCast(Standard.Standard_Transient T) {
    StepGeom_CartesianTransformationOperator ret = new StepGeom_CartesianTransformationOperator(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
