/*
 * Wraps a native one-dimensional array of DatumReferenceElement handles as a transient object, so
 * managed code can create it, query its bounds and get or set elements by index. Each member calls
 * one OCCwrapCSharpPINVOKE entry point with swigCPtr and then rethrows any error that call left
 * pending. Elements travel as StepDimTol_DatumReferenceElement wrappers whose pointers come from
 * Standard_Transient.getCPtr. Array1 and ChangeArray1 return non-owning views that also receive
 * this array as a constructor argument.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_HArray1OfDatumReferenceElement : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, with the ownership flag passed unchanged to
  /// Standard_Transient.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected
 override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Fills every slot from theLower to theUpper inclusive with theValue, whose pointer is taken
  /// through Standard_Transient.getCPtr because the element type is a transient; bounds 0 and 4
  /// give five slots, each set to theValue.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceElement(int theLower, int theUpper, StepDimTol_DatumReferenceElement theValue) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceElement__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) {
    // Rethrows a native failure recorded during construction; the same check follows every native
    // call in this class.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates the given bounds without supplying a fill value.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceElement(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceElement__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning array initialised from an existing
  /// StepDimTol_Array1OfDatumReferenceElement.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceElement(StepDimTol_Array1OfDatumReferenceElement theOther) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceElement__SWIG_2(StepDimTol_Array1OfDatumReferenceElement.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper over the inner Array1 and passes this as a third argument, so the
  /// view holds a reference to the array whose storage it points into.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement Array1() {
    StepDimTol_Array1OfDatumReferenceElement returnValue = new StepDimTol_Array1OfDatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Mutable counterpart of Array1; edits made through the returned view change this array's slots.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceElement ChangeArray1() {
    StepDimTol_Array1OfDatumReferenceElement returnValue = new StepDimTol_Array1OfDatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Size and Length both report the slot count computed natively, Upper minus Lower plus one;
  /// bounds 3 and 7 give 5.
  /// </summary>
  public int Size() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Length() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Lower and Upper are the inclusive bounds that the index arguments of Value, ChangeValue and
  /// SetValue must use.
  /// </summary>
  public int Lower() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Upper() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns the element at theIndex in a wrapper created with ownership true, unlike the
  /// non-owning array views above.
  /// </summary>
  public StepDimTol_DatumReferenceElement Value(int theIndex) {
    StepDimTol_DatumReferenceElement returnValue = new StepDimTol_DatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Wraps its result exactly as Value does, with ownership true and no reference to this array.
  /// </summary>
  public StepDimTol_DatumReferenceElement ChangeValue(int theIndex) {
    StepDimTol_DatumReferenceElement returnValue = new StepDimTol_DatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Stores theItem at theIndex; its pointer is obtained through Standard_Transient.getCPtr, as for
  /// the fill constructor's value.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReferenceElement theItem) {
    OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Narrows T natively and always wraps the result as owning, so a failed cast yields a wrapper
  /// object rather than a C# null.
  /// </summary>
  public static new StepDimTol_HArray1OfDatumReferenceElement DownCast(Standard_Transient T) {
    StepDimTol_HArray1OfDatumReferenceElement returnValue = new StepDimTol_HArray1OfDatumReferenceElement(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns an owning wrapper for the native type descriptor; new hides the base class's static
  /// TypeOf.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type returnValue = new Standard_Type(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceElement_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }
}

}
