/*
 * Wraps a native geometric tolerance that carries a unit size as a length measure, on top of the
 * fields set up through StepDimTol_GeometricTolerance.
 * StepDimTol_GeometricToleranceWithDefinedAreaUnit derives from it and adds an eight-argument
 * Init. Each member passes swigCPtr to an OCCwrapCSharpPINVOKE entry point and then rethrows any
 * exception the native side left pending.
 */
namespace OCC.StepDimTol {
using System;

public class StepDimTol_GeometricToleranceWithDefinedUnit : StepDimTol_GeometricTolerance {
  /// <summary>
  /// Takes over an existing native pointer. cMemoryOwn is handed to the base unchanged.
  /// </summary>
  public StepDimTol_GeometricToleranceWithDefinedUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override; no extra cleanup is added at this level.
  /// </summary>
  protected override void disposeUnused() {}




  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }




  /// <summary>
  /// Allocates a new native object and owns it, because true is passed to the pointer constructor.
  /// </summary>
  public StepDimTol_GeometricToleranceWithDefinedUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceWithDefinedUnit(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// C# overload resolution picks between the two Init methods by the static type of the fourth
  /// argument. A StepRepr_ShapeAspect reaches the __SWIG_0 entry point, and a
  /// StepDimTol_GeometricToleranceTarget reaches __SWIG_1.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, OCC.StepRepr.StepRepr_ShapeAspect theTolerancedShapeAspect, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_Init__SWIG_0(swigCPtr, OCC.TCollection.TCollection_HAsciiString.getCPtr(theName), OCC.TCollection.TCollection_HAsciiString.getCPtr(theDescription), OCC.StepBasic.StepBasic_MeasureWithUnit.getCPtr(theMagnitude), OCC.StepRepr.StepRepr_ShapeAspect.getCPtr(theTolerancedShapeAspect), OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same five fields as the overload above; only the toleranced-aspect type and the
  /// native entry point differ.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_Init__SWIG_1(swigCPtr, OCC.TCollection.TCollection_HAsciiString.getCPtr(theName), OCC.TCollection.TCollection_HAsciiString.getCPtr(theDescription), OCC.StepBasic.StepBasic_MeasureWithUnit.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect), OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a fresh owning object on every call, so comparing two results by
  /// reference finds them different.
  /// </summary>
  public OCC.StepBasic.StepBasic_LengthMeasureWithUnit UnitSize() {
    OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_UnitSize(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the measure's native pointer through; the C# object theUnitSize is not stored by this
  /// wrapper.
  /// </summary>
  public void SetUnitSize(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_SetUnitSize(swigCPtr, OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the inherited static of the same name through new, so the type named at the call site
  /// decides which one runs.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always constructs a wrapper with ownership true, so the result is never a null reference,
  /// whatever pointer the native downcast gives back.
  /// </summary>
  public static new StepDimTol_GeometricToleranceWithDefinedUnit DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_GeometricToleranceWithDefinedUnit ret = new StepDimTol_GeometricToleranceWithDefinedUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedUnit_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
