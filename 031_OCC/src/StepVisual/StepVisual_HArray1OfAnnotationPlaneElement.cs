/*
 * Wraps a native one-dimensional array of StepVisual_AnnotationPlaneElement items with inclusive
 * lower and upper index bounds, held as a transient object. Each method forwards to a native entry
 * point through the P/Invoke layer. It then rethrows any exception the native side left pending.
 * The whole-array and element accessors return wrappers that do not own their native memory. That
 * storage stays with this array, so those wrappers depend on it staying alive.
 */
namespace OCC.StepVisual {
public class StepVisual_HArray1OfAnnotationPlaneElement : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper owns
  /// the native object; the public constructors and DownCast here all pass true.
  /// </summary>
  public StepVisual_HArray1OfAnnotationPlaneElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal step of its own.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Builds an array indexed from theLower to theUpper with every slot set to theValue; bounds 1
  /// and 3 give slots 1, 2 and 3. The pending-exception check rethrows a failure recorded by the
  /// native call, so construction never completes silently after a native error.
  /// </summary>
  public StepVisual_HArray1OfAnnotationPlaneElement(int theLower, int theUpper, StepVisual_AnnotationPlaneElement theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfAnnotationPlaneElement__SWIG_0(theLower, theUpper, global::OCC.StepVisual.StepVisual_AnnotationPlaneElement.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same bounds as the constructor above, but no fill value is supplied, so the slots
  /// keep their native default state.
  /// </summary>
  public StepVisual_HArray1OfAnnotationPlaneElement(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfAnnotationPlaneElement__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new transient array from an existing plain array, passing theOther only by its native
  /// pointer.
  /// </summary>
  public StepVisual_HArray1OfAnnotationPlaneElement(StepVisual_Array1OfAnnotationPlaneElement theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfAnnotationPlaneElement__SWIG_2(StepVisual_Array1OfAnnotationPlaneElement.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a read view of the underlying plain array. The false flag means the wrapper does not
  /// own that storage; the storage stays with this object, which is handed to the wrapper as its
  /// third argument.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement Array1() {
    StepVisual_Array1OfAnnotationPlaneElement ret = new StepVisual_Array1OfAnnotationPlaneElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like Array1 but goes through the modifying native accessor, so the returned wrapper
  /// refers to this array's own storage for changes.
  /// </summary>
  public StepVisual_Array1OfAnnotationPlaneElement ChangeArray1() {
    StepVisual_Array1OfAnnotationPlaneElement ret = new StepVisual_Array1OfAnnotationPlaneElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both report the element count from the native side; for bounds 1 and 5 the
  /// count is 5.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are the inclusive bounds set at construction, and the indices passed to Value,
  /// ChangeValue and SetValue are meant to lie between them.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the element at theIndex as a non-owning wrapper tied to this array, so it must not be
  /// used after the array is gone.
  /// </summary>
  public StepVisual_AnnotationPlaneElement Value(int theIndex) {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same as Value but goes through the modifying accessor, so the wrapper refers to the
  /// stored element itself.
  /// </summary>
  public StepVisual_AnnotationPlaneElement ChangeValue(int theIndex) {
    StepVisual_AnnotationPlaneElement ret = new StepVisual_AnnotationPlaneElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem at theIndex; only the item's native pointer crosses the boundary.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_AnnotationPlaneElement theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_SetValue(swigCPtr, theIndex, StepVisual_AnnotationPlaneElement.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast. The native side converts T's handle to this type, and the returned
  /// wrapper owns its reference.
  /// </summary>
  public static new StepVisual_HArray1OfAnnotationPlaneElement DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfAnnotationPlaneElement ret = new StepVisual_HArray1OfAnnotationPlaneElement(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime type descriptor for this class in a wrapper that owns it.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepVisual_HArray1OfAnnotationPlaneElement_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
