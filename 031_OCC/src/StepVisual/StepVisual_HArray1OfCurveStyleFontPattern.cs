/*
 * Wraps a native one-dimensional array whose items are StepVisual_CurveStyleFontPattern transient
 * objects, indexed between inclusive bounds. Each method forwards to one native entry point and
 * then rethrows any exception the native side left pending. Items are passed and returned as
 * transient handles. Element accessors therefore return wrappers that own their own reference,
 * while the plain-array views still borrow this array's storage.
 */
namespace OCC.StepVisual {
public class StepVisual_HArray1OfCurveStyleFontPattern : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether the base class owns the native
  /// object; the public constructors and DownCast here all pass true.
  /// </summary>
  public StepVisual_HArray1OfCurveStyleFontPattern(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal work.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Fills slots theLower through theUpper with theValue; its pointer is taken through
  /// Standard_Transient.getCPtr because the item is a transient object. Bounds 1 and 4 give four
  /// slots.
  /// </summary>
  public StepVisual_HArray1OfCurveStyleFontPattern(int theLower, int theUpper, StepVisual_CurveStyleFontPattern theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfCurveStyleFontPattern__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds without a fill value, so the slots keep their native default state.
  /// </summary>
  public StepVisual_HArray1OfCurveStyleFontPattern(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfCurveStyleFontPattern__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a transient array from an existing plain array, passing theOther by its native
  /// pointer.
  /// </summary>
  public StepVisual_HArray1OfCurveStyleFontPattern(StepVisual_Array1OfCurveStyleFontPattern theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfCurveStyleFontPattern__SWIG_2(StepVisual_Array1OfCurveStyleFontPattern.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a read view of the underlying plain array; the false flag leaves ownership of the
  /// storage with this object, which is passed along to the wrapper.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern Array1() {
    StepVisual_Array1OfCurveStyleFontPattern ret = new StepVisual_Array1OfCurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Array1 but goes through the modifying accessor, so the returned wrapper points at
  /// this array's own storage.
  /// </summary>
  public StepVisual_Array1OfCurveStyleFontPattern ChangeArray1() {
    StepVisual_Array1OfCurveStyleFontPattern ret = new StepVisual_Array1OfCurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both report the element count from the native side; for bounds 1 and 4 that is
  /// 4.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the inclusive bounds fixed at construction, and indices for the element
  /// accessors are meant to lie between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other arrays' element accessors, this one wraps the returned handle with ownership
  /// true and no parent object. The wrapper owns its own reference to the pattern instead of
  /// borrowing the array's slot.
  /// </summary>
  public StepVisual_CurveStyleFontPattern Value(int theIndex) {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes through the modifying accessor and, like Value, returns an owning wrapper for the handle
  /// found at theIndex.
  /// </summary>
  public StepVisual_CurveStyleFontPattern ChangeValue(int theIndex) {
    StepVisual_CurveStyleFontPattern ret = new StepVisual_CurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex, passing its handle pointer obtained through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_CurveStyleFontPattern theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast. The native side converts T's handle to this type, and the result owns
  /// its reference.
  /// </summary>
  public static new StepVisual_HArray1OfCurveStyleFontPattern DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfCurveStyleFontPattern ret = new StepVisual_HArray1OfCurveStyleFontPattern(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native runtime type descriptor in an owning wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfCurveStyleFontPattern_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
