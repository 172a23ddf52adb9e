/*
 * Wraps a native one-dimensional array of composite curve segments so managed code can create it,
 * read its inclusive bounds and read or replace items. Every public member makes one call through
 * OCCwrapCSharpPINVOKE on the stored native pointer. It then checks SWIGPendingException, so a
 * native error surfaces as a managed exception before any result is returned. Constructors and
 * DownCast produce owning wrappers, while Array1 and ChangeArray1 return non-owning views that are
 * handed this instance.
 */
namespace OCC.StepGeom
{
  using System;
  using OCC.Standard;
  using OCC.SWIG;

  public class StepGeom_HArray1OfCompositeCurveSegment : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper is responsible for
  /// releasing it, and each public constructor below passes true.
  /// </summary>
  public StepGeom_HArray1OfCompositeCurveSegment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base disposal hook, so this class adds no release work of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a native array with inclusive bounds theLower to theUpper and theValue as the initial
  /// item; bounds 1 and 3 give three slots. theValue is passed through its Standard_Transient
  /// pointer.
  /// </summary>
  public StepGeom_HArray1OfCompositeCurveSegment(int theLower, int theUpper, StepGeom_CompositeCurveSegment theValue) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCompositeCurveSegment__SWIG_0(theLower, theUpper, Standard_Transient.getCPtr(theValue)), true) {
    // A native failure is recorded as a pending exception rather than thrown across the boundary,
    // so it must be rethrown here or the half-built object would be used silently.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same inclusive bounds rule, but no initial item is supplied.
  /// </summary>
  public StepGeom_HArray1OfCompositeCurveSegment(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCompositeCurveSegment__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native array from the plain array wrapped by theOther.
  /// </summary>
  public StepGeom_HArray1OfCompositeCurveSegment(StepGeom_Array1OfCompositeCurveSegment theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfCompositeCurveSegment__SWIG_2(StepGeom_Array1OfCompositeCurveSegment.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfCompositeCurveSegment Array1() {
    // The view is created with ownership false and receives this instance, so it wraps native
    // storage held by this array rather than a separate copy.
    StepGeom_Array1OfCompositeCurveSegment ret = new StepGeom_Array1OfCompositeCurveSegment(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_Array1OfCompositeCurveSegment ChangeArray1() {
    // Same as Array1 but uses the mutable native accessor, so changes made through the returned
    // view act on this array's items.
    StepGeom_Array1OfCompositeCurveSegment ret = new StepGeom_Array1OfCompositeCurveSegment(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // Item count from native code; for bounds 2 to 5 this returns 4, the same as Length.
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    // Lower and Upper are inclusive, so a valid index i satisfies Lower() <= i <= Upper().
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CompositeCurveSegment Value(int theIndex) {
    // Unlike the Array1 views, each item comes back as a new owning wrapper that is not tied to
    // this instance; theIndex is expected within Lower to Upper.
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_CompositeCurveSegment ChangeValue(int theIndex) {
    // Uses the mutable native accessor but wraps the result as owning, exactly like Value.
    StepGeom_CompositeCurveSegment ret = new StepGeom_CompositeCurveSegment(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepGeom_CompositeCurveSegment theItem) {
    // Replaces the item at theIndex by passing theItem's Standard_Transient pointer to native
    // code.
    OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new StepGeom_HArray1OfCompositeCurveSegment DownCast(Standard_Transient T) {
    // Wraps, as an owning instance of this class, the pointer native code returns when casting T;
    // new hides the base DownCast.
    StepGeom_HArray1OfCompositeCurveSegment ret = new StepGeom_HArray1OfCompositeCurveSegment(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard_Type TypeOf() {
    // Returns the native type descriptor for this class as an owning wrapper; new hides the base
    // TypeOf.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfCompositeCurveSegment_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
