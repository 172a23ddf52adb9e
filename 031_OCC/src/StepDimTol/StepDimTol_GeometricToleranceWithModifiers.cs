/*
 * Wraps a native geometric tolerance that holds an array of StepDimTol_GeometricToleranceModifier
 * values beside the base tolerance fields. Callers can read or replace the whole array through
 * Modifiers and SetModifiers. They can also count, read and overwrite single elements through
 * NbModifiers, ModifierValue and SetModifierValue. Enum elements cross the native boundary as int,
 * and every call ends with a check that rethrows any pending native exception.
 */
namespace OCC.StepDimTol {
using System;

public class StepDimTol_GeometricToleranceWithModifiers : StepDimTol_GeometricTolerance {
  /// <summary>
  /// Takes an existing native pointer; ownership follows cMemoryOwn as passed to the base.
  /// </summary>
  public StepDimTol_GeometricToleranceWithModifiers(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override; nothing extra is released at this level.
  /// </summary>
  protected override void disposeUnused() {}




  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }




  /// <summary>
  /// Allocates a new native object and takes ownership of it.
  /// </summary>
  public StepDimTol_GeometricToleranceWithModifiers() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_GeometricToleranceWithModifiers(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the base tolerance fields and the modifier array in a single native call. Derived
  /// StepDimTol_GeometricToleranceWithMaximumTolerance adds a six-argument form next to this one.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepBasic.StepBasic_MeasureWithUnit theMagnitude, StepDimTol_GeometricToleranceTarget theTolerancedShapeAspect, StepDimTol_HArray1OfGeometricToleranceModifier theModifiers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_Init(swigCPtr, OCC.TCollection.TCollection_HAsciiString.getCPtr(theName), OCC.TCollection.TCollection_HAsciiString.getCPtr(theDescription), OCC.StepBasic.StepBasic_MeasureWithUnit.getCPtr(theMagnitude), StepDimTol_GeometricToleranceTarget.getCPtr(theTolerancedShapeAspect), StepDimTol_HArray1OfGeometricToleranceModifier.getCPtr(theModifiers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned array pointer in a new owning object, so repeated calls yield
  /// distinct C# wrappers.
  /// </summary>
  public StepDimTol_HArray1OfGeometricToleranceModifier Modifiers() {
    StepDimTol_HArray1OfGeometricToleranceModifier ret = new StepDimTol_HArray1OfGeometricToleranceModifier(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_Modifiers(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the array by passing its native pointer; the C# wrapper itself is not retained here.
  /// </summary>
  public void SetModifiers(StepDimTol_HArray1OfGeometricToleranceModifier theModifiers) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_SetModifiers(swigCPtr, StepDimTol_HArray1OfGeometricToleranceModifier.getCPtr(theModifiers));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count of elements, usable as the loop limit together with ModifierValue.
  /// </summary>
  public int NbModifiers() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_NbModifiers(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theNum goes to the native side unchecked. The returned int is cast to the enum without
  /// validation, so an unlisted integer would come back as an undefined member and raise no error
  /// here.
  /// </summary>
  public StepDimTol_GeometricToleranceModifier ModifierValue(int theNum) {
    StepDimTol_GeometricToleranceModifier ret = (StepDimTol_GeometricToleranceModifier)OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_ModifierValue(swigCPtr, theNum);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites one element by index, passing the enum as its int value. This wrapper does no
  /// resizing and no bounds check.
  /// </summary>
  public void SetModifierValue(int theNum, StepDimTol_GeometricToleranceModifier theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_SetModifierValue(swigCPtr, theNum, (int)theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper, never a null reference, whatever the native downcast
  /// produced.
  /// </summary>
  public static new StepDimTol_GeometricToleranceWithModifiers DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_GeometricToleranceWithModifiers ret = new StepDimTol_GeometricToleranceWithModifiers(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning Standard_Type wrapper on each call.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_GeometricToleranceWithModifiers_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
