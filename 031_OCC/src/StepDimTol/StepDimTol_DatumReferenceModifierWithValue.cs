/*
 * Wraps a native STEP entity pairing a datum reference modifier kind with a length measure, with a
 * getter and setter for each field and an Init that sets both at once. The length measure is
 * passed as its native handle and returned as a new owning wrapper. The modifier kind goes in as
 * an enum passed by reference and comes back as a plain integer cast to the enum. Each call checks
 * for a pending native exception right after returning.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Representation of STEP entity DatumReferenceModifierWithValue
/// </summary>
public class StepDimTol_DatumReferenceModifierWithValue : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Builds a wrapper around an existing native pointer; ownership is decided by cMemoryOwn and
  /// kept by the base.
  /// </summary>
  public StepDimTol_DatumReferenceModifierWithValue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// Empty constructor
/// </summary>
public StepDimTol_DatumReferenceModifierWithValue() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumReferenceModifierWithValue(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Initialize all field (own and inherited)
/// </summary>
public void Init(ref StepDimTol_DatumReferenceModifierType theModifierType, OCC.StepBasic.StepBasic_LengthMeasureWithUnit theModifierValue) {
    // theModifierType goes by reference, so the caller must supply an assignable variable rather
    // than a literal or constant.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_Init(swigCPtr, ref theModifierType, OCC.Standard.Standard_Transient.getCPtr(theModifierValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns ModifierType field
/// </summary>
public StepDimTol_DatumReferenceModifierType ModifierType() {
    // The native side returns the modifier kind as an int; the cast below does no range check, so
    // an integer with no named enum member passes through unchanged.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_ModifierType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return (StepDimTol_DatumReferenceModifierType)ret;
  }

/// <summary>
/// Set ModifierType field
/// </summary>
public void SetModifierType(ref StepDimTol_DatumReferenceModifierType theModifierType) {
    // Same by-reference passing as Init, applied to this one field.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_SetModifierType(swigCPtr, ref theModifierType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns ModifierValue field
/// </summary>
public OCC.StepBasic.StepBasic_LengthMeasureWithUnit ModifierValue() {
    // Each call yields a new wrapper set to own the returned pointer, so two calls give two
    // distinct .NET objects.
    OCC.StepBasic.StepBasic_LengthMeasureWithUnit ret = new OCC.StepBasic.StepBasic_LengthMeasureWithUnit(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_ModifierValue(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set ModifierValue field
/// </summary>
public void SetModifierValue(OCC.StepBasic.StepBasic_LengthMeasureWithUnit theModifierValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_SetModifierValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theModifierValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the string "StepDimTol_DatumReferenceModifierWithValue"
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_DatumReferenceModifierWithValue DownCast(OCC.Standard.Standard_Transient T) {
    // DownCast hands the native handle of T to the native cast and wraps whatever comes back as
    // owning.
    StepDimTol_DatumReferenceModifierWithValue ret = new StepDimTol_DatumReferenceModifierWithValue(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// the type descriptor of this class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceModifierWithValue_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
