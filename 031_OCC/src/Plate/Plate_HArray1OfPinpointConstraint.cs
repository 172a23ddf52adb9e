/*
 * Exposes a native one-dimensional array of pinpoint constraints with a lower and an upper index
 * bound, and derives from Standard_Transient. A constructor fills the array with one value, leaves
 * it unfilled, or builds it from an existing Plate_Array1OfPinpointConstraint. After that, callers
 * read the bounds and elements or replace elements by index. Returned wrappers come in two kinds.
 * Value, DownCast and TypeOf return owning wrappers that stand alone. Array1, ChangeArray1 and
 * ChangeValue return borrowed wrappers that take this array as their parent.
 */
namespace OCC.Plate {
using System;

public class Plate_HArray1OfPinpointConstraint : OCC.Standard.Standard_Transient {

    /// <summary>
    /// Raw-pointer constructor used by the other constructors and by DownCast; it hands lifetime
    /// handling to the base class.
    /// </summary>
    public Plate_HArray1OfPinpointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override of the base hook, so this type adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes the bounds and the fill value straight to the native constructor; any failure there is
  /// rethrown as a managed exception.
  /// </summary>
  public Plate_HArray1OfPinpointConstraint(int theLower, int theUpper, Plate_PinpointConstraint theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_HArray1OfPinpointConstraint__SWIG_0(theLower, theUpper, Plate_PinpointConstraint.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_HArray1OfPinpointConstraint(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_HArray1OfPinpointConstraint__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_HArray1OfPinpointConstraint(Plate_Array1OfPinpointConstraint theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Plate_HArray1OfPinpointConstraint__SWIG_2(Plate_Array1OfPinpointConstraint.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the inner array with this object as its parent, so disposing the
  /// view never deletes the array. ChangeArray1 below follows the same rule.
  /// </summary>
  public Plate_Array1OfPinpointConstraint Array1() {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Plate_Array1OfPinpointConstraint ChangeArray1() {
    Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result owns its pointer, unlike ChangeValue, whose result borrows from this array.
  /// </summary>
  public Plate_PinpointConstraint Value(int theIndex) {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the borrowed element in CRef. AsReference keeps the wrapper tied to this array, and
  /// AsCopy gives an owned copy through MakeCopy that can outlive it.
  /// </summary>
  public Plate_PinpointConstraint.CRef ChangeValue(int theIndex) {
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new Plate_PinpointConstraint.CRef(ret);
  }

  /// <summary>
  /// getCPtr turns a null theItem into a zero handle before the native call.
  /// </summary>
  public void SetValue(int theIndex, Plate_PinpointConstraint theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_SetValue(swigCPtr, theIndex, Plate_PinpointConstraint.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is always a new owning wrapper, so it is never a null reference, whatever pointer
  /// the native cast returns; comparing it with null tells nothing.
  /// </summary>
  public static Plate_HArray1OfPinpointConstraint DownCast(OCC.Standard.Standard_Transient T) {
    Plate_HArray1OfPinpointConstraint ret = new Plate_HArray1OfPinpointConstraint(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance; the returned type descriptor wrapper is owning.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Plate_HArray1OfPinpointConstraint_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
