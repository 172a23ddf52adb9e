/*
 * Gives managed code a native, reference-counted one-dimensional array of presentation style
 * selects, reached through P/Invoke entries on OCCwrapCSharpPINVOKE. Every call passes swigCPtr to
 * the native side and then rethrows any exception recorded in SWIGPendingException, so a native
 * failure never returns a half-made result. Unlike owned constructions, element reads and
 * whole-array views return wrappers created with ownership false plus a reference to this object.
 * Those wrappers borrow storage inside this array rather than owning it.
 */
namespace OCC {
namespace StepVisual {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class StepVisual_HArray1OfPresentationStyleSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes over a native pointer: with cMemoryOwn true this wrapper releases it, with false it does
  /// not. All other constructors and DownCast pass true.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds nothing when the base class calls it.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native array spanning theLower..theUpper, with each slot set to theValue. For
  /// instance, bounds (0, 4) give five slots, indices 0 to 4. Any native error is rethrown after
  /// the base constructor has stored the pointer.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleSelect(int theLower, int theUpper, StepVisual_PresentationStyleSelect theValue) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleSelect__SWIG_0(theLower, theUpper, StepVisual_PresentationStyleSelect.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds handling, but without an explicit fill value.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native array from theOther. Only its pointer is passed, and theOther's
  /// wrapper keeps its own ownership.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleSelect(StepVisual_Array1OfPresentationStyleSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleSelect__SWIG_2(StepVisual_Array1OfPresentationStyleSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view is wrapped with ownership false and given this instance, so it borrows this array's
  /// storage instead of freeing it.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleSelect Array1() {
    StepVisual_Array1OfPresentationStyleSelect ret = new StepVisual_Array1OfPresentationStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built like Array1 but from the native ChangeArray1 call, and it is equally non-owning.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleSelect ChangeArray1() {
    StepVisual_Array1OfPresentationStyleSelect ret = new StepVisual_Array1OfPresentationStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both Size and Length report the element count, through separate native calls. A 0..4 array
  /// gives 5.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are the inclusive bounds, so a 0..4 array reports 0 and 4.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element wrapper is created with ownership false and a reference to this array, so it
  /// refers to the slot inside this array's storage and does not free it.
  /// </summary>
  public StepVisual_PresentationStyleSelect Value(int theIndex) {
    StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as Value, via the native ChangeValue call.
  /// </summary>
  public StepVisual_PresentationStyleSelect ChangeValue(int theIndex) {
    StepVisual_PresentationStyleSelect ret = new StepVisual_PresentationStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes theItem's native pointer for slot theIndex, and the caller's wrapper stays as it was.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_PresentationStyleSelect theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_SetValue(swigCPtr, theIndex, StepVisual_PresentationStyleSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native cast of T to this array type, with the result adopted as an owned handle.
  /// </summary>
  public static StepVisual_HArray1OfPresentationStyleSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfPresentationStyleSelect ret = new StepVisual_HArray1OfPresentationStyleSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor, owned by the returned wrapper.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleSelect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
