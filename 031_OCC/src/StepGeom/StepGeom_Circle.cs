/*
 * Holds a circle as a name, a placement and a radius in the native object reached through
 * swigCPtr. Init sets all three in one native call, SetRadius changes only the radius, and Radius
 * reads it back. Every call rethrows any exception the native side left pending.
 */
namespace OCC.StepGeom {
using System;

public class StepGeom_Circle : StepGeom_Conic {
  public StepGeom_Circle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_Circle() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Circle(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aPosition is converted with StepGeom_Axis2Placement.getCPtr, unlike aName, which goes through
  /// Standard_Transient.getCPtr, so the placement is handed over through its own type's pointer
  /// accessor.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is forwarded as given, and this method does no check on a zero or negative aRadius.
  /// </summary>
  public void SetRadius(double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_SetRadius(swigCPtr, aRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_Radius(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string get_type_name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_get_type_name();
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result in a new StepGeom_Circle that owns its pointer.
  /// </summary>
  public static StepGeom_Circle DownCast(Standard.Standard_Transient T) {
    StepGeom_Circle ret = new StepGeom_Circle(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_TypeOf(), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
