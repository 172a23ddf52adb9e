/*
 * Wraps a native geometric tolerance that stores a maximum upper tolerance as a length measure,
 * alongside the modifier array inherited from StepDimTol_GeometricToleranceWithModifiers. Init
 * sets the base fields, the modifiers and a final length measure in one native call.
 * MaximumUpperTolerance and SetMaximumUpperTolerance read and replace a length afterwards. After
 * every native call a pending-exception check rethrows native errors as C# exceptions.
 */
namespace OCC.StepDimTol {
using System;

public class StepDimTol_GeometricToleranceWithMaximumTolerance : StepDimTol_GeometricToleranceWithModifiers {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn passes to the base as given.
  /// </summary>
  public StepDimTol_GeometricToleranceWithMaximumTolerance(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override, so this class contributes no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {}




  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }




  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public StepDimTol_GeometricToleranceWithMaximumTolerance() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceWithMaximumTolerance(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The inherited five-argument Init from StepDimTol_GeometricToleranceWithModifiers stays
  /// callable and passes no length measure. This six-argument form adds theUnitSize as the last
  /// argument of the same single native call.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect, StepDimTol_HArray1OfGeometricToleranceModifier theModifiers, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_Init(swigCPtr, OCC.TCollection.TCollection_HAsciiString.getCPtr(theName), OCC.TCollection.TCollection_HAsciiString.getCPtr(theDescription), OCC.StepBasic.StepBasic_MeasureWithUnit.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect), StepDimTol_HArray1OfGeometricToleranceModifier.getCPtr(theModifiers), OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper around the returned pointer each time it is called.
  /// </summary>
  public OCC.StepBasic.StepBasic_LengthMeasureWithUnit MaximumUpperTolerance() {
    OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_MaximumUpperTolerance(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands only the native pointer of the argument across; no C# reference to it is kept here.
  /// </summary>
  public void SetMaximumUpperTolerance(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theMaximumUpperTolerance) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_SetMaximumUpperTolerance(swigCPtr, OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theMaximumUpperTolerance));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the inherited static, so the result follows the type named in the call.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is never a null reference, because a wrapper with ownership true is built around
  /// whatever pointer comes back.
  /// </summary>
  public static new StepDimTol_GeometricToleranceWithMaximumTolerance DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_GeometricToleranceWithMaximumTolerance ret = new StepDimTol_GeometricToleranceWithMaximumTolerance(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithMaximumTolerance_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
