/*
 * Wraps a native STEP shape aspect that groups datum reference compartments into a datum system,
 * extending the base shape aspect with an array of constituents. Init fills the inherited name,
 * description, shape and product-definitional flag together with the array. Afterwards the array
 * can be replaced whole, counted, or read and written one element at a time. Every method calls
 * straight into the native library and rethrows any pending native exception before returning.
 */
namespace OCC.StepDimTol {

/// <summary>
/// Added from StepDimTol_Schema
/// </summary>
public class StepDimTol_DatumSystem : OCC.StepRepr.StepRepr_ShapeAspect {
  /// <summary>
  /// Existing native pointer; whether it is freed later depends on cMemoryOwn, which the base
  /// keeps.
  /// </summary>
  public StepDimTol_DatumSystem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

/// <summary>
/// Empty constructor
/// </summary>
public StepDimTol_DatumSystem() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_DatumSystem(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Initialize all fields (own and inherited)
/// ShapeAspect modification for own fields PRODUCT_DEFINITIONAL set to .T.
/// </summary>
public void Init(OCC.TCollection.TCollection_HAsciiString theName, OCC.TCollection.TCollection_HAsciiString theDescription, OCC.StepRepr.StepRepr_ProductDefinitionShape theOfShape, OCC.StepData.StepData_Logical theProductDefinitional, StepDimTol_HArray1OfDatumReferenceCompartment theConstituents) {
    // The StepData_Logical enum is cast to int because the native entry point takes its numeric
    // value; the four object arguments go across as each wrapper's native pointer.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theName), OCC.Standard.Standard_Transient.getCPtr(theDescription), OCC.Standard.Standard_Transient.getCPtr(theOfShape), (int)theProductDefinitional, OCC.Standard.Standard_Transient.getCPtr(theConstituents));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the field Constituents
/// </returns>
public StepDimTol_HArray1OfDatumReferenceCompartment Constituents() {
    // Each call wraps the returned native array pointer in a new owning wrapper.
    StepDimTol_HArray1OfDatumReferenceCompartment ret = new StepDimTol_HArray1OfDatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_Constituents(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// set the field Constituents
/// </summary>
public void SetConstituents(StepDimTol_HArray1OfDatumReferenceCompartment theConstituents) {
    // Replaces the array as a whole, while the two-argument ConstituentsValue changes one slot.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_SetConstituents(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theConstituents));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the number of constituents
/// </returns>
public int NbConstituents() {
    // Read from the native object on each call and never cached in this wrapper.
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_NbConstituents(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// a constituent
/// </returns>
public StepDimTol_DatumReferenceCompartment ConstituentsValue(int num) {
    // Getter overload bound to the first native variant; num is passed on without any check in
    // this wrapper, and a native error would surface through the pending-exception check below.
    StepDimTol_DatumReferenceCompartment ret = new StepDimTol_DatumReferenceCompartment(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_ConstituentsValue__SWIG_0(swigCPtr, num), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// set a value for constituent num
/// </summary>
public void ConstituentsValue(int num, StepDimTol_DatumReferenceCompartment theItem) {
    // Setter overload, told apart from the getter by its extra item argument and bound to the
    // second native variant.
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_ConstituentsValue__SWIG_1(swigCPtr, num, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <returns>
/// the string "StepDimTol_DatumSystem"
/// </returns>
public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// `this` as the correct type.
/// </returns>
public static StepDimTol_DatumSystem DownCast(OCC.Standard.Standard_Transient T) {
    // As with the other wrappers, the result is a new owning wrapper around whatever the native
    // cast returns.
    StepDimTol_DatumSystem ret = new StepDimTol_DatumSystem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <returns>
/// the type descriptor of this class
/// </returns>
public static OCC.Standard.Standard_Type TypeOf() {
    // Static, so the descriptor can be obtained without any instance.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_DatumSystem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
