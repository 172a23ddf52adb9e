/*
 * Gives .NET code a handle on a native STEP datum reference element, a second subtype of the
 * general datum reference that, like the compartment wrapper, adds nothing beyond construction and
 * type queries. DownCast, get_type_name and TypeOf are static and need no instance. Every call
 * forwards to the native library and then rethrows any exception the native side left pending.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Representation of STEP entity DatumReferenceElement
/// </summary>
public class StepDimTol_DatumReferenceElement : StepDimTol_GeneralDatumReference {
  /// <summary>
  /// Wraps a pointer already obtained from native code; cMemoryOwn tells the base wrapper whether
  /// this object owns it.
  /// </summary>
  public StepDimTol_DatumReferenceElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// New native instance, owned by this wrapper from the start.
/// </summary>
public StepDimTol_DatumReferenceElement() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumReferenceElement(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// StepDimTol_DatumReferenceElement
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceElement_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_DatumReferenceElement DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_DatumReferenceElement ret = new StepDimTol_DatumReferenceElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceElement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// a type descriptor about this kind of class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumReferenceElement_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
