/*
 * Wraps a native geometric tolerance that adds an area type and an optional second unit size to
 * the unit size kept by StepDimTol_GeometricToleranceWithDefinedUnit. Every member forwards
 * swigCPtr to an OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException.Pending, so
 * an error raised inside the native call is rethrown here before any result is used. Enum values
 * cross the boundary as int and are cast back on return.
 */
namespace OCC.StepDimTol {
using System;

public class StepDimTol_GeometricToleranceWithDefinedAreaUnit : StepDimTol_GeometricToleranceWithDefinedUnit {
  /// <summary>
  /// Adopts an existing native pointer and passes cMemoryOwn to the base unchanged. The
  /// parameterless constructor and DownCast below both pass true.
  /// </summary>
  public StepDimTol_GeometricToleranceWithDefinedAreaUnit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override, so this level adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {}




  /// <summary>
  /// Forwards to the inherited checkTransientInheritance and does nothing else.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }




  /// <summary>
  /// Creates a new native object and passes true for ownership. The chained constructor has already
  /// stored the pointer by the time the pending-exception check runs.
  /// </summary>
  public StepDimTol_GeometricToleranceWithDefinedAreaUnit() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceWithDefinedAreaUnit(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all eight fields in one native call. theHasSecondUnitSize is passed separately from
  /// theSecondUnitSize and nothing here ties them together, so a caller passing false still hands
  /// over whatever the last argument holds. The five-argument Init overloads inherited from the
  /// base stay callable on this type, but they pass neither the area type nor a second size.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theUnitSize, StepDimTol_AreaUnitType theAreaType, bool theHasSecondUnitSize, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theSecondUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_Init(swigCPtr, OCC.TCollection.TCollection_HAsciiString.getCPtr(theName), OCC.TCollection.TCollection_HAsciiString.getCPtr(theDescription), OCC.StepBasic.StepBasic_MeasureWithUnit.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect), OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theUnitSize), (int)theAreaType, theHasSecondUnitSize, OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theSecondUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to StepDimTol_AreaUnitType, and C# does not check that the
  /// value is a defined member.
  /// </summary>
  public StepDimTol_AreaUnitType AreaType() {
    StepDimTol_AreaUnitType ret = (StepDimTol_AreaUnitType)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_AreaType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its integer value; no range check happens on this side.
  /// </summary>
  public void SetAreaType(StepDimTol_AreaUnitType theAreaType) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_SetAreaType(swigCPtr, (int)theAreaType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer, so two calls give two
  /// distinct C# objects.
  /// </summary>
  public OCC.StepBasic.StepBasic_LengthMeasureWithUnit SecondUnitSize() {
    OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_SecondUnitSize(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSecondUnitSize(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theSecondUnitSize) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_SetSecondUnitSize(swigCPtr, OCC.StepBasic.StepBasic_LengthMeasureWithUnit.getCPtr(theSecondUnitSize));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag. Nothing in SetSecondUnitSize touches this flag on the C# side.
  /// </summary>
  public bool HasSecondUnitSize() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_HasSecondUnitSize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared static with new, so it hides the base member of the same name. Which one runs depends
  /// on the type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Never returns a null reference: a wrapper owning whatever pointer the native cast returns is
  /// always constructed.
  /// </summary>
  public static new StepDimTol_GeometricToleranceWithDefinedAreaUnit DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_GeometricToleranceWithDefinedAreaUnit ret = new StepDimTol_GeometricToleranceWithDefinedAreaUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithDefinedAreaUnit_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
