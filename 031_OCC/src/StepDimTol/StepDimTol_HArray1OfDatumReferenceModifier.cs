/*
 * Wraps a native one-dimensional array of DatumReferenceModifier values as a transient object, so
 * managed code can create it, query its bounds and read or write elements by index. Every member
 * forwards to one OCCwrapCSharpPINVOKE call on swigCPtr and then rethrows any error that call left
 * pending. Elements are converted with StepDimTol_DatumReferenceModifier.getCPtr rather than the
 * transient helper. Value returns an owning wrapper, while ChangeValue returns a CRef around a
 * non-owning wrapper tied to this array, which is the route for editing a slot in place.
 */
using System;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.StepDimTol {
public class StepDimTol_HArray1OfDatumReferenceModifier : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, with the ownership flag passed unchanged to
  /// Standard_Transient.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceModifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected
 override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Fills every slot from theLower to theUpper inclusive with theValue, converted through
  /// StepDimTol_DatumReferenceModifier.getCPtr; bounds 1 and 4 give four slots, each set to
  /// theValue.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceModifier(int theLower, int theUpper, StepDimTol_DatumReferenceModifier theValue) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceModifier__SWIG_0(theLower, theUpper, StepDimTol_DatumReferenceModifier.getCPtr(theValue)), true) {
    // Rethrows a native failure recorded during construction; the same check follows every native
    // call in this class.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates the given bounds without supplying a fill value.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceModifier(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceModifier__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning array initialised from an existing
  /// StepDimTol_Array1OfDatumReferenceModifier.
  /// </summary>
  public StepDimTol_HArray1OfDatumReferenceModifier(StepDimTol_Array1OfDatumReferenceModifier theOther) : this(OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReferenceModifier__SWIG_2(StepDimTol_Array1OfDatumReferenceModifier.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the inner Array1 and passes this along, so the view holds a
  /// reference to the array that owns the storage.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier Array1() {
    StepDimTol_Array1OfDatumReferenceModifier returnValue = new StepDimTol_Array1OfDatumReferenceModifier(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Mutable counterpart of Array1; changes made through this view reach this array's slots.
  /// </summary>
  public StepDimTol_Array1OfDatumReferenceModifier ChangeArray1() {
    StepDimTol_Array1OfDatumReferenceModifier returnValue = new StepDimTol_Array1OfDatumReferenceModifier(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Size and Length both return the natively computed count Upper minus Lower plus one; bounds 1
  /// and 4 give 4.
  /// </summary>
  public int Size() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Length() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Lower and Upper are the inclusive bounds that the index arguments below must use.
  /// </summary>
  public int Lower() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int Upper() {
    int returnValue = OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns the element at theIndex in an owning wrapper; to alter the slot itself, use SetValue
  /// or the reference returned by ChangeValue.
  /// </summary>
  public StepDimTol_DatumReferenceModifier Value(int theIndex) {
    StepDimTol_DatumReferenceModifier returnValue = new StepDimTol_DatumReferenceModifier(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Wraps the slot pointer with ownership false, passes this so the array stays referenced, and
  /// returns the wrapper inside a CRef, so the result refers to the element stored at theIndex.
  /// </summary>
  public StepDimTol_DatumReferenceModifier.CRef ChangeValue(int theIndex) {
    StepDimTol_DatumReferenceModifier returnValue = new StepDimTol_DatumReferenceModifier(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new StepDimTol_DatumReferenceModifier.CRef(returnValue);
  }

  /// <summary>
  /// Overwrites the slot at theIndex with theItem, passed through
  /// StepDimTol_DatumReferenceModifier.getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReferenceModifier theItem) {
    OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_SetValue(swigCPtr, theIndex, StepDimTol_DatumReferenceModifier.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Narrows T natively and always wraps the result as owning, so a failed cast never yields a C#
  /// null.
  /// </summary>
  public static new StepDimTol_HArray1OfDatumReferenceModifier DownCast(Standard_Transient T) {
    StepDimTol_HArray1OfDatumReferenceModifier returnValue = new StepDimTol_HArray1OfDatumReferenceModifier(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns an owning wrapper for the native type descriptor; new hides the base class's static
  /// TypeOf.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type returnValue = new Standard_Type(OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReferenceModifier_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }
}

}
