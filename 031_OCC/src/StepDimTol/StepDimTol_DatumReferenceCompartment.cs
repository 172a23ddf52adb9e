/*
 * Wraps a native STEP datum reference compartment object for .NET, adding no members of its own
 * beyond the base general datum reference. It can be created empty, recovered from a generic
 * transient handle by DownCast, and asked for its runtime type name or descriptor. Each call
 * crosses into the native library and then checks the pending-exception slot, so a native error
 * surfaces as a managed exception right after the call.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Representation of STEP entity DatumReferenceCompartment
/// </summary>
public class StepDimTol_DatumReferenceCompartment : StepDimTol_GeneralDatumReference {
  /// <summary>
  /// Adopts an existing native pointer; the ownership flag is handed unchanged to the base wrapper.
  /// </summary>
  public StepDimTol_DatumReferenceCompartment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// Allocates a new native object and takes ownership of it by passing true.
/// </summary>
public StepDimTol_DatumReferenceCompartment() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumReferenceCompartment(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// StepDimTol_DatumReferenceCompartment
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceCompartment_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_DatumReferenceCompartment DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceCompartment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// a type descriptor about this kind of class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceCompartment_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
