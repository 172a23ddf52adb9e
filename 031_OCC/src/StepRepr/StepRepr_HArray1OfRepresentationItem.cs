using System;

namespace OCC.StepRepr {
public class StepRepr_HArray1OfRepresentationItem : OCC.Standard.Standard_Transient {
  public StepRepr_HArray1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Every slot from theLower to theUpper inclusive starts out holding theValue; for example,
  /// bounds 1 and 3 give three slots that all refer to the same item.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem(int theLower, int theUpper, StepRepr_RepresentationItem theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfRepresentationItem__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the bounds are given, so each slot holds the element type's default, which for a handle
  /// is a null handle.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfRepresentationItem__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new array takes its bounds and elements from theOther, which is passed by its native
  /// pointer.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem(StepRepr_Array1OfRepresentationItem theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfRepresentationItem__SWIG_2(StepRepr_Array1OfRepresentationItem.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_Array1OfRepresentationItem Array1() {
    // Passes false for ownership together with this instance, because the inner array belongs to
    // this handle's native object and must not be released by the returned wrapper.
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_Array1OfRepresentationItem ChangeArray1() {
    // Same ownership arrangement as Array1, but returns the modifiable form of the inner array, so
    // writes made through the result change this array's elements.
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length report the same element count, Upper minus Lower plus one; bounds 0 and 4 give
  /// 5.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices need not start at zero, so loops should run from Lower to Upper inclusive rather than
  /// from 0 to Length.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_RepresentationItem Value(int theIndex) {
    // Each call returns a new owning wrapper around the stored item, so two calls for the same
    // index give two distinct managed objects.
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_RepresentationItem ChangeValue(int theIndex) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores theItem's native handle in the slot at theIndex, which must lie within Lower..Upper.
  /// </summary>
  public void SetValue(int theIndex, StepRepr_RepresentationItem theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast; the returned wrapper is always created with ownership true.
  /// </summary>
  public static new StepRepr_HArray1OfRepresentationItem DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_HArray1OfRepresentationItem ret = new StepRepr_HArray1OfRepresentationItem(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
