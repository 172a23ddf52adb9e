/*
 * Wraps a native cylindricity tolerance object as a StepDimTol_GeometricTolerance. It adds only a
 * default constructor and static type helpers, and each one checks for a pending native exception
 * after the call.
 */
using System;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_CylindricityTolerance : StepDimTol_GeometricTolerance {
  public StepDimTol_CylindricityTolerance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This override does nothing, so this class adds no disposal steps beyond those of the base.
  /// </summary>
  protected override void disposeUnused() {
}

 /// <summary>
 /// Calls the inherited checkTransientInheritance.
 /// </summary>
 private void ensureTransientInheritance() {
   checkTransientInheritance();
 }

  /// <summary>
  /// Creates a new native object owned by this wrapper.
  /// </summary>
  public StepDimTol_CylindricityTolerance() : this(OCCwrapCSharpPINVOKE.new_StepDimTol_CylindricityTolerance(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The type name is fetched from the native side on every call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepDimTol_CylindricityTolerance_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owning, so disposing it releases its own native reference and leaves
  /// the one held by T alone.
  /// </summary>
  public static StepDimTol_CylindricityTolerance DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_CylindricityTolerance ret = new StepDimTol_CylindricityTolerance(OCCwrapCSharpPINVOKE.StepDimTol_CylindricityTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new keyword hides the base class's static TypeOf, so the method that runs depends on the
  /// static type used in the call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepDimTol_CylindricityTolerance_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
