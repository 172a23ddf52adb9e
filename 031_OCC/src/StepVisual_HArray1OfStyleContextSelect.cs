/*
 * Exposes a native, reference-counted one-dimensional array of style context selects to managed
 * code through P/Invoke calls on OCCwrapCSharpPINVOKE. Each member issues one native call on
 * swigCPtr and then checks SWIGPendingException, so errors raised in native code surface as
 * managed exceptions right after the call. Objects this class constructs or casts are owned by
 * their wrappers. Element and whole-array accessors instead return non-owning wrappers tied to
 * this instance.
 */
namespace OCC {
namespace StepVisual {

using global::System;
using global::System.Runtime.InteropServices;
using global::OCC.SWIG;

public class StepVisual_HArray1OfStyleContextSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps a native pointer. cMemoryOwn says whether this wrapper is the one that releases it, and
  /// it is true for every construction path below and for DownCast.
  /// </summary>
  public StepVisual_HArray1OfStyleContextSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this type does no extra work in this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    base.checkTransientInheritance();
  }

  /// <summary>
  /// Requests a native array indexed theLower..theUpper with every slot initialised to theValue.
  /// Bounds (2, 5) give four slots, indices 2 to 5. The exception check follows the base
  /// constructor call.
  /// </summary>
  public StepVisual_HArray1OfStyleContextSelect(int theLower, int theUpper, StepVisual_StyleContextSelect theValue) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfStyleContextSelect__SWIG_0(theLower, theUpper, StepVisual_StyleContextSelect.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same range, with no fill value supplied.
  /// </summary>
  public StepVisual_HArray1OfStyleContextSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfStyleContextSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Produces an owned native array from theOther, whose wrapper keeps its own ownership because
  /// only its pointer is passed.
  /// </summary>
  public StepVisual_HArray1OfStyleContextSelect(StepVisual_Array1OfStyleContextSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepVisual_HArray1OfStyleContextSelect__SWIG_2(StepVisual_Array1OfStyleContextSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view that is passed this instance, so disposing the view leaves this
  /// array's storage alone.
  /// </summary>
  public StepVisual_Array1OfStyleContextSelect Array1() {
    StepVisual_Array1OfStyleContextSelect ret = new StepVisual_Array1OfStyleContextSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as Array1, built from the native ChangeArray1 result.
  /// </summary>
  public StepVisual_Array1OfStyleContextSelect ChangeArray1() {
    StepVisual_Array1OfStyleContextSelect ret = new StepVisual_Array1OfStyleContextSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each query the native element count, e.g. 4 for bounds 2..5.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper return the inclusive bounds, so 2 and 5 for the example above, and Upper -
  /// Lower + 1 gives the length.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the element at theIndex without ownership and with a reference to this array, so the
  /// element wrapper borrows this array's storage.
  /// </summary>
  public StepVisual_StyleContextSelect Value(int theIndex) {
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as Value, from the native ChangeValue call.
  /// </summary>
  public StepVisual_StyleContextSelect ChangeValue(int theIndex) {
    StepVisual_StyleContextSelect ret = new StepVisual_StyleContextSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands theItem's native pointer to the native setter for slot theIndex, and theItem's wrapper
  /// ownership is unchanged.
  /// </summary>
  public void SetValue(int theIndex, StepVisual_StyleContextSelect theItem) {
    OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_SetValue(swigCPtr, theIndex, StepVisual_StyleContextSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side casts T to this array type, and the returned pointer is wrapped as owned.
  /// </summary>
  public static StepVisual_HArray1OfStyleContextSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepVisual_HArray1OfStyleContextSelect ret = new StepVisual_HArray1OfStyleContextSelect(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor as an owned Standard_Type.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepVisual_HArray1OfStyleContextSelect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
