/*
 * Provides a managed wrapper over a native, reference-counted one-dimensional array of surface
 * style element selects, driven through P/Invoke entries on OCCwrapCSharpPINVOKE. Each member
 * passes swigCPtr to a single native call, then rethrows any exception left pending in
 * SWIGPendingException before handing back a result. Construction, DownCast and TypeOf yield
 * wrappers that own their native objects. Value, ChangeValue, Array1 and ChangeArray1 yield
 * wrappers with ownership false that are given this instance, so they borrow this array's storage.
 */
namespace OCC {
namespace StepVisual {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class StepVisual_HArray1OfSurfaceStyleElementSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Stores a native pointer, and cMemoryOwn decides whether this wrapper releases it. All
  /// constructors below and DownCast pass true.
  /// </summary>
  public StepVisual_HArray1OfSurfaceStyleElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so nothing extra happens for this type when the base class calls this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native array with indices theLower..theUpper, each slot set to theValue. Bounds (1,
  /// 1) give a single slot at index 1. The pending-exception check runs once the base constructor
  /// has stored the pointer.
  /// </summary>
  public StepVisual_HArray1OfSurfaceStyleElementSelect(int theLower, int theUpper, StepVisual_SurfaceStyleElementSelect theValue) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfSurfaceStyleElementSelect__SWIG_0(theLower, theUpper, StepVisual_SurfaceStyleElementSelect.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same index range, with no fill value passed to the native side.
  /// </summary>
  public StepVisual_HArray1OfSurfaceStyleElementSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfSurfaceStyleElementSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes an owned native array from theOther, passing only its pointer so its wrapper's ownership
  /// is untouched.
  /// </summary>
  public StepVisual_HArray1OfSurfaceStyleElementSelect(StepVisual_Array1OfSurfaceStyleElementSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfSurfaceStyleElementSelect__SWIG_2(StepVisual_Array1OfSurfaceStyleElementSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the array view with ownership false and a reference to this instance, so the view
  /// borrows and never frees this array's storage.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect Array1() {
    StepVisual_Array1OfSurfaceStyleElementSelect ret = new StepVisual_Array1OfSurfaceStyleElementSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as Array1, using the native ChangeArray1 call.
  /// </summary>
  public StepVisual_Array1OfSurfaceStyleElementSelect ChangeArray1() {
    StepVisual_Array1OfSurfaceStyleElementSelect ret = new StepVisual_Array1OfSurfaceStyleElementSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length both give the element count from the native side, e.g. 1 for bounds 1..1.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are inclusive bounds, both 1 in the single-slot example, which matches a
  /// length of Upper - Lower + 1 = 1.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element comes back as a non-owning wrapper tied to this array, so it points into this
  /// array's slot rather than holding its own copy.
  /// </summary>
  public StepVisual_SurfaceStyleElementSelect Value(int theIndex) {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as Value, through the native ChangeValue entry.
  /// </summary>
  public StepVisual_SurfaceStyleElementSelect ChangeValue(int theIndex) {
    StepVisual_SurfaceStyleElementSelect ret = new StepVisual_SurfaceStyleElementSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends theItem's native pointer to the native setter for index theIndex, and theItem's wrapper
  /// keeps its ownership.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_SurfaceStyleElementSelect theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_SetValue(swigCPtr, theIndex, StepVisual_SurfaceStyleElementSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to cast T to this array type, and adopts the returned pointer as an owned
  /// handle.
  /// </summary>
  public static StepVisual_HArray1OfSurfaceStyleElementSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfSurfaceStyleElementSelect ret = new StepVisual_HArray1OfSurfaceStyleElementSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the native type descriptor for this class, wrapped with ownership true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfSurfaceStyleElementSelect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
