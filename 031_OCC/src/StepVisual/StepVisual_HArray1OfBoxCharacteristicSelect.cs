/*
 * Wraps a native one-dimensional array of StepVisual_BoxCharacteristicSelect items with inclusive
 * index bounds, held as a transient object. Every method calls one native entry point and then
 * rethrows any exception the native side left pending. The plain-array views and element accessors
 * return wrappers that borrow the array's storage instead of owning it. That storage is tied to
 * this object's lifetime.
 */
namespace OCC.StepVisual {
public class StepVisual_HArray1OfBoxCharacteristicSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether the base class owns the native
  /// object; the public constructors and DownCast here all pass true.
  /// </summary>
  public StepVisual_HArray1OfBoxCharacteristicSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal work.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates slots theLower through theUpper, each set to theValue; bounds 0 and 2 give three
  /// slots, at 0, 1 and 2. The pending-exception check below surfaces any failure recorded by the
  /// native constructor.
  /// </summary>
  public StepVisual_HArray1OfBoxCharacteristicSelect(int theLower, int theUpper, StepVisual_BoxCharacteristicSelect theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfBoxCharacteristicSelect__SWIG_0(theLower, theUpper, global::OCC.StepVisual.StepVisual_BoxCharacteristicSelect.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds but no fill value, so the slots keep their native default state.
  /// </summary>
  public StepVisual_HArray1OfBoxCharacteristicSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfBoxCharacteristicSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a transient array from an existing plain array, passing theOther by its native
  /// pointer.
  /// </summary>
  public StepVisual_HArray1OfBoxCharacteristicSelect(StepVisual_Array1OfBoxCharacteristicSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfBoxCharacteristicSelect__SWIG_2(StepVisual_Array1OfBoxCharacteristicSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a read view of the underlying plain array. The false flag leaves ownership of that
  /// storage with this object, which is passed to the wrapper as its third argument.
  /// </summary>
  public StepVisual_Array1OfBoxCharacteristicSelect Array1() {
    StepVisual_Array1OfBoxCharacteristicSelect ret = new StepVisual_Array1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Array1 but goes through the modifying accessor, so the returned wrapper points at
  /// this array's own storage.
  /// </summary>
  public StepVisual_Array1OfBoxCharacteristicSelect ChangeArray1() {
    StepVisual_Array1OfBoxCharacteristicSelect ret = new StepVisual_Array1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both return the element count as computed natively; for bounds 0 and 2 the
  /// count is 3.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the inclusive bounds fixed at construction. Indices given to Value,
  /// ChangeValue and SetValue are meant to fall between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element at theIndex as a borrowed wrapper that does not own its memory and stays
  /// tied to this array.
  /// </summary>
  public StepVisual_BoxCharacteristicSelect Value(int theIndex) {
    StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same as Value but goes through the modifying accessor, so the wrapper refers to the
  /// stored element itself.
  /// </summary>
  public StepVisual_BoxCharacteristicSelect ChangeValue(int theIndex) {
    StepVisual_BoxCharacteristicSelect ret = new StepVisual_BoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theItem into slot theIndex; only the item's native pointer is passed across.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_BoxCharacteristicSelect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_SetValue(swigCPtr, theIndex, StepVisual_BoxCharacteristicSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast. The native side converts T's handle to this type, and the result owns
  /// its reference.
  /// </summary>
  public static new StepVisual_HArray1OfBoxCharacteristicSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfBoxCharacteristicSelect ret = new StepVisual_HArray1OfBoxCharacteristicSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native runtime type descriptor in an owning wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfBoxCharacteristicSelect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
