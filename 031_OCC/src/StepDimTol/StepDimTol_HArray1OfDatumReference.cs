/*
 * Wraps a native one-dimensional array of StepDimTol_DatumReference items with caller-chosen lower
 * and upper bounds. It derives from Standard_Transient, so it can be passed to and downcast from
 * APIs that take that type. Three constructors build it from bounds alone, from bounds plus a fill
 * value, or from an existing StepDimTol_Array1OfDatumReference. Array1 and ChangeArray1 return
 * wrappers that do not own the underlying array, while Value, ChangeValue and SetValue work on
 * single elements by index.
 */
namespace OCC.StepDimTol {
using System;

public class StepDimTol_HArray1OfDatumReference : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer with the ownership flag the caller gives.
  /// </summary>
  public StepDimTol_HArray1OfDatumReference(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }


  /// <summary>
  /// Empty override, so no cleanup is added at this level.
  /// </summary>
  protected override void disposeUnused() {}




  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }




  /// <summary>
  /// Builds the array over theLower..theUpper and fills every slot with theValue, so (1, 3, r)
  /// gives three slots that each refer to r. theValue is converted through
  /// Standard_Transient.getCPtr.
  /// </summary>
  public StepDimTol_HArray1OfDatumReference(int theLower, int theUpper, StepDimTol_DatumReference theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReference__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes bounds only. No fill value is supplied, so the slots start as the native array
  /// initialises them.
  /// </summary>
  public StepDimTol_HArray1OfDatumReference(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReference__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds and elements of the new array come from theOther.
  /// </summary>
  public StepDimTol_HArray1OfDatumReference(StepDimTol_Array1OfDatumReference theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepDimTol_HArray1OfDatumReference__SWIG_2(StepDimTol_Array1OfDatumReference.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false for ownership and hands in this instance. The returned wrapper therefore does not
  /// free the native array and stays linked to the object that owns it.
  /// </summary>
  public StepDimTol_Array1OfDatumReference Array1() {
    StepDimTol_Array1OfDatumReference ret = new StepDimTol_Array1OfDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built the same way as Array1 but through the native ChangeArray1 entry point, for callers that
  /// modify elements through the returned array.
  /// </summary>
  public StepDimTol_Array1OfDatumReference ChangeArray1() {
    StepDimTol_Array1OfDatumReference ret = new StepDimTol_Array1OfDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length call separate native entry points. With bounds 1 and 3 the array covers
  /// indices 1, 2 and 3, which is Upper - Lower + 1 = 3 elements.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the first and last valid index, so loops should run from Lower() to
  /// Upper() inclusive rather than from zero.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned element pointer in a new object with ownership true. theIndex is passed on
  /// without any check on this side.
  /// </summary>
  public StepDimTol_DatumReference Value(int theIndex) {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Differs from Value only in the native entry point called. The wrapper built here also owns its
  /// pointer.
  /// </summary>
  public StepDimTol_DatumReference ChangeValue(int theIndex) {
    StepDimTol_DatumReference ret = new StepDimTol_DatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed through Standard_Transient.getCPtr, the same conversion the fill-value
  /// constructor uses.
  /// </summary>
  public void SetValue(int theIndex, StepDimTol_DatumReference theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Never returns a null reference, because a wrapper with ownership true is created around
  /// whatever pointer the native downcast returns.
  /// </summary>
  public static new StepDimTol_HArray1OfDatumReference DownCast(OCC.Standard.Standard_Transient T) {
    StepDimTol_HArray1OfDatumReference ret = new StepDimTol_HArray1OfDatumReference(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepDimTol_HArray1OfDatumReference_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
