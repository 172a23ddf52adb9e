namespace OCC.StepDimTol {

/// <summary>
/// This class represents a datum reference in the context of geomatical
/// tolerancing using the step standard.
/// </summary>
public class StepDimTol_DatumReference : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native object; when cMemoryOwn is true this wrapper takes ownership and
  /// releases it on dispose, so pass false for pointers owned elsewhere.
  /// </summary>
  public StepDimTol_DatumReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Left empty so no extra native cleanup runs here; release stays with the base transient
  /// wrapper.
  /// </summary>
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// A constructor.
/// </summary>
public StepDimTol_DatumReference() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumReference(), true) {
    // Native failures are queued as a pending exception instead of crossing the interop boundary,
    // so every call checks and rethrows it before returning.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Initializes fields of the current class.
/// </summary>
public void Init(int thePrecedence, StepDimTol_Datum theReferencedDatum) {
    // A null datum is sent as a zero handle through getCPtr; how the native side treats it is not
    // checked here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_Init(swigCPtr, thePrecedence, OCC.Standard.Standard_Transient.getCPtr(theReferencedDatum));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns datum reference precendence. One of the references can be the
/// reference of precedence 0 which means that the datum portion of the feature
/// control frame structure is considered completely and this reference just
/// indicate some point, axis or plane from which the other datum are oriented.
/// If precedence is more than 0 the datum cannot be the reference of
/// precedence 0 and the IsOriented of ValueComponentWithModifiers is TRUE by
/// the schema.
/// </summary>
public int Precedence() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_Precedence(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set a precendence for the datum reference
/// </summary>
public void SetPrecedence(int thePrecedence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_SetPrecedence(swigCPtr, thePrecedence);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns datum. The shape aspect of the datum is a datum feature (plane,
/// axis OR point).
/// </summary>
public StepDimTol_Datum ReferencedDatum() {
    // The result always comes back as a new owning wrapper, even when the native handle is null,
    // so callers should test the handle rather than compare to null.
    StepDimTol_Datum ret = new StepDimTol_Datum(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_ReferencedDatum(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set a datum
/// </summary>
public void SetReferencedDatum(StepDimTol_Datum theReferencedDatum) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_SetReferencedDatum(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theReferencedDatum));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the string "StepDimTol_DatumReference"
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_DatumReference DownCast(OCC.Standard.Standard_Transient T) {
    // When T is not of this type the native cast yields a null handle, and the wrapper built
    // around it is still non-null.
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// the type descriptor of this class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    // Each call creates a fresh owning wrapper around the shared type descriptor.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReference_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
