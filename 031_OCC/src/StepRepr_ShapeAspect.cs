/*
 * Wraps a native shape aspect whose fields are a name, a description, the product definition shape
 * it belongs to and a logical product-definitional value. Every member forwards this object's
 * pointer to a matching OCCwrapCSharpPINVOKE entry and then rethrows any exception the native call
 * left pending. Init sets all four fields in one call, each Set method replaces one of them, and
 * each getter wraps the returned pointer in a new owning object. The static members report the
 * native type name and type descriptor and cast a transient to this type.
 */
namespace OCC {
  namespace StepRepr {

using System;

public class StepRepr_ShapeAspect : Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing pointer; ownership handling is left to the Standard_Transient base class.
  /// </summary>
  public StepRepr_ShapeAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
    
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a native instance and takes ownership of it; any error from the native constructor is
  /// thrown here.
  /// </summary>
  public StepRepr_ShapeAspect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_ShapeAspect(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reference arguments are passed as raw pointers through getCPtr, so null ones become zero
  /// pointers; the logical value crosses the boundary as its int.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, TCollection.TCollection_HAsciiString aDescription, StepRepr_ProductDefinitionShape aOfShape, StepData.StepData_Logical aProductDefinitional) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_Init(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aName), TCollection.TCollection_HAsciiString.getCPtr(aDescription), StepRepr_ProductDefinitionShape.getCPtr(aOfShape), (int)aProductDefinitional);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_SetName(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aName));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the pointer from native code, so two calls give
  /// two distinct managed objects.
  /// </summary>
  public TCollection.TCollection_HAsciiString Name() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_Name(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDescription(TCollection.TCollection_HAsciiString aDescription) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_SetDescription(swigCPtr, TCollection.TCollection_HAsciiString.getCPtr(aDescription));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString Description() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_Description(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOfShape(StepRepr_ProductDefinitionShape aOfShape) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_SetOfShape(swigCPtr, StepRepr_ProductDefinitionShape.getCPtr(aOfShape));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_ProductDefinitionShape OfShape() {
    StepRepr_ProductDefinitionShape ret = new StepRepr_ProductDefinitionShape(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_OfShape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes to native code as its int value; ProductDefinitional casts the returned int back
  /// to the enum.
  /// </summary>
  public void SetProductDefinitional(StepData.StepData_Logical aProductDefinitional) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_SetProductDefinitional(swigCPtr, (int)aProductDefinitional);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepData.StepData_Logical ProductDefinitional() {
    StepData.StepData_Logical ret = (StepData.StepData_Logical)OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_ProductDefinitional(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base class's static member of the same name; the string comes from native code.
  /// </summary>
  public new static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always a new owning wrapper around whatever pointer the native cast returns; no
  /// managed type check is made first.
  /// </summary>
  public new static StepRepr_ShapeAspect DownCast(Standard.Standard_Transient T) {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor wrapped as an owning Standard_Type.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_ShapeAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
