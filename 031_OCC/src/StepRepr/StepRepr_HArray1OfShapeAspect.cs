using System;

namespace OCC.StepRepr {
public class StepRepr_HArray1OfShapeAspect : OCC.Standard.Standard_Transient {
  public StepRepr_HArray1OfShapeAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Fills every slot from theLower to theUpper inclusive with theValue; bounds 2 and 5 give four
  /// slots that all refer to one shape aspect.
  /// </summary>
  public StepRepr_HArray1OfShapeAspect(int theLower, int theUpper, StepRepr_ShapeAspect theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfShapeAspect__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no fill value, each slot starts as a null handle, the default for handle elements.
  /// </summary>
  public StepRepr_HArray1OfShapeAspect(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfShapeAspect__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes its bounds and elements from theOther, passed by its native pointer.
  /// </summary>
  public StepRepr_HArray1OfShapeAspect(StepRepr_Array1OfShapeAspect theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfShapeAspect__SWIG_2(StepRepr_Array1OfShapeAspect.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_Array1OfShapeAspect Array1() {
    // The returned wrapper does not own the inner array (false) and is given this instance, since
    // the array belongs to this handle's native object.
    StepRepr_Array1OfShapeAspect ret = new StepRepr_Array1OfShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_Array1OfShapeAspect ChangeArray1() {
    // Returns the modifiable inner array under the same ownership arrangement; changes made
    // through it show up in this array.
    StepRepr_Array1OfShapeAspect ret = new StepRepr_Array1OfShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same value as Length: Upper minus Lower plus one.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lower bound is whatever was given at construction, for example 2 rather than 0, so index
  /// from Lower to Upper inclusive.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspect Value(int theIndex) {
    // A new owning wrapper is made on each call, so results for the same index are distinct
    // managed objects.
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepRepr_ShapeAspect ChangeValue(int theIndex) {
    StepRepr_ShapeAspect ret = new StepRepr_ShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites the slot at theIndex, which must be within Lower..Upper, with theItem's native
  /// handle.
  /// </summary>
  public void SetValue(int theIndex, StepRepr_ShapeAspect theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new StepRepr_HArray1OfShapeAspect DownCast(OCC.Standard.Standard_Transient T) {
    StepRepr_HArray1OfShapeAspect ret = new StepRepr_HArray1OfShapeAspect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfShapeAspect_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
