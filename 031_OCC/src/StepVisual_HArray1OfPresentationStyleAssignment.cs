/*
 * Wraps a native one-dimensional array of presentation style assignments, held by reference count,
 * so managed code can build, read and fill it through P/Invoke calls on OCCwrapCSharpPINVOKE. Each
 * method makes one native call with the handle in swigCPtr, then checks SWIGPendingException and
 * rethrows any error the native side recorded before the result is used. Returned wrappers either
 * own their native object or, for the whole-array views, borrow storage from this instance. The
 * ownership flag passed to each wrapper therefore decides who releases the memory.
 */
namespace OCC {
namespace StepVisual {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class StepVisual_HArray1OfPresentationStyleAssignment : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer: cMemoryOwn true makes this wrapper responsible for
  /// releasing it, and false leaves the release to its creator. The other constructors and DownCast
  /// all route through here with true.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleAssignment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no extra cleanup runs for this type when the base class invokes this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a native array indexed from theLower to theUpper, with every slot set to theValue.
  /// For example, (1, 3, s) yields indices 1, 2 and 3, each holding s. The pending-exception check
  /// runs only after the base constructor has stored the returned pointer.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleAssignment(int theLower, int theUpper, StepVisual_PresentationStyleAssignment theValue) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleAssignment__SWIG_0(theLower, theUpper, StepVisual_PresentationStyleAssignment.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same index range as above, but no explicit initial value is passed for the slots.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleAssignment(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleAssignment__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from theOther. Only theOther's pointer is handed over, so its
  /// wrapper keeps whatever ownership it already had.
  /// </summary>
  public StepVisual_HArray1OfPresentationStyleAssignment(StepVisual_Array1OfPresentationStyleAssignment theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfPresentationStyleAssignment__SWIG_2(StepVisual_Array1OfPresentationStyleAssignment.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native array view with ownership false, so the result does not release storage that
  /// belongs to this handle. This instance is passed along with the pointer.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment Array1() {
    StepVisual_Array1OfPresentationStyleAssignment ret = new StepVisual_Array1OfPresentationStyleAssignment(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Array1 around the native ChangeArray1 result, and the returned view
  /// again does not own its storage.
  /// </summary>
  public StepVisual_Array1OfPresentationStyleAssignment ChangeArray1() {
    StepVisual_Array1OfPresentationStyleAssignment ret = new StepVisual_Array1OfPresentationStyleAssignment(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length come from separate native calls, and both report the element count, e.g. 3 for
  /// an array built with bounds 1 and 3.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are the inclusive bounds fixed at construction. For a 1..3 array, Lower is 1,
  /// Upper is 3, and Length equals Upper - Lower + 1 = 3.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the element at theIndex with ownership true, so the returned object holds its own
  /// reference to the native style assignment, separate from this array wrapper.
  /// </summary>
  public StepVisual_PresentationStyleAssignment Value(int theIndex) {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning wrapper as Value, but obtained through the native ChangeValue entry.
  /// </summary>
  public StepVisual_PresentationStyleAssignment ChangeValue(int theIndex) {
    StepVisual_PresentationStyleAssignment ret = new StepVisual_PresentationStyleAssignment(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes theItem's native pointer into slot theIndex, and theItem's own wrapper keeps its
  /// ownership.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_PresentationStyleAssignment theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_SetValue(swigCPtr, theIndex, StepVisual_PresentationStyleAssignment.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the native side cast T to this array type, and wraps whatever pointer comes back as an
  /// owned handle.
  /// </summary>
  public static StepVisual_HArray1OfPresentationStyleAssignment DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfPresentationStyleAssignment ret = new StepVisual_HArray1OfPresentationStyleAssignment(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type descriptor of this class, wrapped with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfPresentationStyleAssignment_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
