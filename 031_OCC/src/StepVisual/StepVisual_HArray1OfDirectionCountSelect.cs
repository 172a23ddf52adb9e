/*
 * Wraps a native one-dimensional array of StepVisual_DirectionCountSelect items with inclusive
 * lower and upper bounds, held as a transient object. Every method calls one native entry point
 * and then rethrows any exception the native side left pending. The plain-array views and element
 * accessors hand back non-owning wrappers over this array's storage. They must not be used after
 * the array itself is gone.
 */
namespace OCC.StepVisual {
public class StepVisual_HArray1OfDirectionCountSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether the base class owns the native
  /// object; the public constructors and DownCast here all pass true.
  /// </summary>
  public StepVisual_HArray1OfDirectionCountSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal work of its own.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates slots theLower through theUpper, each set to theValue; bounds 2 and 5 give four slots,
  /// at 2 to 5. The check below rethrows any failure the native constructor recorded.
  /// </summary>
  public StepVisual_HArray1OfDirectionCountSelect(int theLower, int theUpper, StepVisual_DirectionCountSelect theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDirectionCountSelect__SWIG_0(theLower, theUpper, global::OCC.StepVisual.StepVisual_DirectionCountSelect.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds but no fill value, so slots keep their native default state.
  /// </summary>
  public StepVisual_HArray1OfDirectionCountSelect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDirectionCountSelect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a transient array from an existing plain array, passing theOther by its native
  /// pointer.
  /// </summary>
  public StepVisual_HArray1OfDirectionCountSelect(StepVisual_Array1OfDirectionCountSelect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfDirectionCountSelect__SWIG_2(StepVisual_Array1OfDirectionCountSelect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a read view of the underlying plain array. The false flag leaves ownership of that
  /// storage with this object, which is handed to the wrapper.
  /// </summary>
  public StepVisual_Array1OfDirectionCountSelect Array1() {
    StepVisual_Array1OfDirectionCountSelect ret = new StepVisual_Array1OfDirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Array1 but goes through the modifying accessor, so the returned wrapper refers to
  /// this array's own storage.
  /// </summary>
  public StepVisual_Array1OfDirectionCountSelect ChangeArray1() {
    StepVisual_Array1OfDirectionCountSelect ret = new StepVisual_Array1OfDirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both return the native element count; for bounds 2 and 5 that is 4.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the inclusive bounds set at construction, and element indices are meant
  /// to lie between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element at theIndex as a non-owning wrapper tied to this array.
  /// </summary>
  public StepVisual_DirectionCountSelect Value(int theIndex) {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same as Value but goes through the modifying accessor, so the wrapper refers to the
  /// stored element itself.
  /// </summary>
  public StepVisual_DirectionCountSelect ChangeValue(int theIndex) {
    StepVisual_DirectionCountSelect ret = new StepVisual_DirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex, passing only its native pointer across the boundary.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_DirectionCountSelect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_SetValue(swigCPtr, theIndex, StepVisual_DirectionCountSelect.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast. The native side converts T's handle to this type, and the returned
  /// wrapper owns its reference.
  /// </summary>
  public static new StepVisual_HArray1OfDirectionCountSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfDirectionCountSelect ret = new StepVisual_HArray1OfDirectionCountSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native runtime type descriptor in an owning wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfDirectionCountSelect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
