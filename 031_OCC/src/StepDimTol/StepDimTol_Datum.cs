/*
 * Wraps a native datum object that extends StepRepr_ShapeAspect with an identification string. The
 * entity is filled either all at once through Init or piece by piece through SetIdentification,
 * and the value is read back through Identification. Static helpers give the type name, a downcast
 * from Standard_Transient, and the type descriptor.
 */
using System;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_Datum : OCC.StepRepr.StepRepr_ShapeAspect {
  public StepDimTol_Datum(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This override is empty, so disposal follows the base class unchanged.
  /// </summary>
  protected override void disposeUnused() {
}

 private void ensureTransientInheritance() {
   checkTransientInheritance();
 }

  /// <summary>
  /// Creates a new native datum owned by this wrapper.
  /// </summary>
  public StepDimTol_Datum() : this(OCCwrapCSharpPINVOKE.new_StepDimTol_Datum(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The first four arguments fill the shape aspect part and theIdentification fills the datum
  /// part. The StepData_Logical value crosses to native code as its int value. Null string or shape
  /// arguments become zero pointers through getCPtr.
  /// </summary>
  public void Init(OCC.TCollection.TCollection_HAsciiString theShapeAspect_Name, OCC.TCollection.TCollection_HAsciiString theShapeAspect_Description, OCC.StepRepr.StepRepr_ProductDefinitionShape theShapeAspect_OfShape, OCC.StepData.StepData_Logical theShapeAspect_ProductDefinitional, OCC.TCollection.TCollection_HAsciiString theIdentification) {
    OCCwrapCSharpPINVOKE.StepDimTol_Datum_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theShapeAspect_Name), OCC.Standard.Standard_Transient.getCPtr(theShapeAspect_Description), OCC.Standard.Standard_Transient.getCPtr(theShapeAspect_OfShape), (int)theShapeAspect_ProductDefinitional, OCC.Standard.Standard_Transient.getCPtr(theIdentification));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the native string.
  /// </summary>
  public OCC.TCollection.TCollection_HAsciiString Identification() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.StepDimTol_Datum_Identification(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the identification on the native object. A null argument sends a zero pointer.
  /// </summary>
  public void SetIdentification(OCC.TCollection.TCollection_HAsciiString theIdentification) {
    OCCwrapCSharpPINVOKE.StepDimTol_Datum_SetIdentification(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theIdentification));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.StepDimTol_Datum_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result as owning, the same pattern used by the other types in this
  /// namespace.
  /// </summary>
  public static StepDimTol_Datum DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_Datum ret = new StepDimTol_Datum(OCCwrapCSharpPINVOKE.StepDimTol_Datum_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's TypeOf, so the result depends on the static type named in the call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepDimTol_Datum_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
