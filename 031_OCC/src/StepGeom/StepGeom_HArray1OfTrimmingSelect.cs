/*
 * Wraps a native one-dimensional array of trimming-select values for managed code, exposing
 * construction, inclusive bounds and item access. Each member forwards to a single
 * OCCwrapCSharpPINVOKE call and then rethrows any pending native exception, so errors never pass
 * unnoticed into the result. Constructors and DownCast hand back owning wrappers. Array views and
 * individual items are non-owning wrappers that are handed this instance, because they point into
 * this array's native storage.
 */
namespace OCC.StepGeom
{
  using System;
  using OCC.Standard;
  using OCC.SWIG;

  public class StepGeom_HArray1OfTrimmingSelect : Standard_Transient {
  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn says whether this wrapper releases it, and each
  /// public constructor passes true.
  /// </summary>
  public StepGeom_HArray1OfTrimmingSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty disposal hook; nothing beyond the base class is released.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Native array with inclusive bounds theLower to theUpper and theValue as the initial item;
  /// bounds 5 and 8 give four slots.
  /// </summary>
  public StepGeom_HArray1OfTrimmingSelect(int theLower, int theUpper, StepGeom_TrimmingSelect theValue) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfTrimmingSelect__SWIG_0(theLower, theUpper, StepGeom_TrimmingSelect.getCPtr(theValue)), true) {
    // Rethrows a native construction failure before the caller can use the wrapper.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds, no initial item supplied.
  /// </summary>
  public StepGeom_HArray1OfTrimmingSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfTrimmingSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New native array created from the plain array wrapped by theOther.
  /// </summary>
  public StepGeom_HArray1OfTrimmingSelect(StepGeom_Array1OfTrimmingSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepGeom_HArray1OfTrimmingSelect__SWIG_2(StepGeom_Array1OfTrimmingSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Array1OfTrimmingSelect Array1() {
    // Non-owning read view linked to this instance.
    StepGeom_Array1OfTrimmingSelect ret = new StepGeom_Array1OfTrimmingSelect(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_Array1OfTrimmingSelect ChangeArray1() {
    // Mutable view; edits go straight to this array's storage.
    StepGeom_Array1OfTrimmingSelect ret = new StepGeom_Array1OfTrimmingSelect(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // Count of slots, Upper minus Lower plus one, equal to Length.
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_TrimmingSelect Value(int theIndex) {
    // The item wrapper is non-owning and linked to this instance because it addresses a slot
    // inside this array.
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepGeom_TrimmingSelect ChangeValue(int theIndex) {
    // Same as Value through the mutable accessor, so changes act on the stored item.
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, StepGeom_TrimmingSelect theItem) {
    // Puts theItem into slot theIndex, which is expected to lie within Lower to Upper.
    OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_SetValue(swigCPtr, theIndex, StepGeom_TrimmingSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static StepGeom_HArray1OfTrimmingSelect DownCast(Standard_Transient T) {
    // Owning wrapper around the native result of casting T to this array type.
    StepGeom_HArray1OfTrimmingSelect ret = new StepGeom_HArray1OfTrimmingSelect(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    // Native type descriptor for this class; new hides the base version.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
