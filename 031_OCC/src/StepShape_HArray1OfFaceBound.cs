/*
 * Wraps a native one-dimensional array of face bounds for C#, covering construction with inclusive
 * bounds, size and range queries, and indexed access to elements. Every member passes swigCPtr to
 * its own native function. It then checks SWIGPendingException, so an error recorded during the
 * native call surfaces as a thrown C# exception. Face-bound elements and type descriptors return
 * in owning wrappers. Array1 and ChangeArray1 return views that leave the storage with this
 * object.
 */
namespace OCC {
namespace StepShape {
public class StepShape_HArray1OfFaceBound : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn is forwarded to the base to say whether this
  /// wrapper owns it.
  /// </summary>
  public StepShape_HArray1OfFaceBound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The override is empty, so only the base's cleanup applies.
  /// </summary>
  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Builds a native array spanning theLower..theUpper inclusive and passes theValue's native
  /// pointer as the starting element; for example, bounds 1 and 2 give two slots.
  /// </summary>
  public StepShape_HArray1OfFaceBound(int theLower, int theUpper, global::OCC.StepShape.StepShape_FaceBound theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfFaceBound__SWIG_0(theLower, theUpper, global::OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the same span without a starting face bound, leaving slots at the native default until
  /// SetValue is called.
  /// </summary>
  public StepShape_HArray1OfFaceBound(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfFaceBound__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a handle array from the native array behind theOther; ownership of the new array rests
  /// with this wrapper.
  /// </summary>
  public StepShape_HArray1OfFaceBound(global::OCC.StepShape.StepShape_Array1OfFaceBound theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfFaceBound__SWIG_2(global::OCC.StepShape.StepShape_Array1OfFaceBound.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with ownership false and is passed this object, so releasing it does not
  /// free the storage this collection holds.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfFaceBound Array1() {
    global::OCC.StepShape.StepShape_Array1OfFaceBound ret = new global::OCC.StepShape.StepShape_Array1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps its result like Array1 but goes through the ChangeArray1 native function.
  /// </summary>
  public global::OCC.StepShape.StepShape_Array1OfFaceBound ChangeArray1() {
    global::OCC.StepShape.StepShape_Array1OfFaceBound ret = new global::OCC.StepShape.StepShape_Array1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each ask the native side for the element count, for example 2 for bounds 1..2.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the inclusive valid range for indexes passed to Value, ChangeValue and
  /// SetValue; with bounds 1..2, index 3 falls outside it.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the face bound at theIndex on each call, so results for one
  /// slot are distinct C# objects.
  /// </summary>
  public global::OCC.StepShape.StepShape_FaceBound Value(int theIndex) {
    global::OCC.StepShape.StepShape_FaceBound ret = new global::OCC.StepShape.StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the ChangeValue native function and wraps the result the same way as Value.
  /// </summary>
  public global::OCC.StepShape.StepShape_FaceBound ChangeValue(int theIndex) {
    global::OCC.StepShape.StepShape_FaceBound ret = new global::OCC.StepShape.StepShape_FaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Places theItem's native pointer in slot theIndex, which has to lie within Lower..Upper.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.StepShape.StepShape_FaceBound theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_SetValue(swigCPtr, theIndex, global::OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the downcast natively and wraps the returned pointer as an owner; `new` hides the
  /// base DownCast to return this class.
  /// </summary>
  public static new global::OCC.StepShape.StepShape_HArray1OfFaceBound DownCast(global::OCC.Standard.Standard_Transient T) {
    global::OCC.StepShape.StepShape_HArray1OfFaceBound ret = new global::OCC.StepShape.StepShape_HArray1OfFaceBound(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor of this array class in an owning wrapper, hiding the
  /// inherited TypeOf.
  /// </summary>
  public static new global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfFaceBound_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
