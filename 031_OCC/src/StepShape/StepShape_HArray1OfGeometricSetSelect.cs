/*
 * Wraps a native one-dimensional array of GeometricSetSelect entries, with index bounds chosen by
 * the caller, as a Standard_Transient object that .NET code can hold. Every member passes swigCPtr
 * to a matching OCCwrapCSharpPINVOKE entry point. It then checks SWIGPendingException and rethrows
 * any error the native side recorded, before the result is used. The public constructors, DownCast
 * and TypeOf return wrappers that own their native memory. Array1, ChangeArray1, Value and
 * ChangeValue return non-owning wrappers that are handed this instance. Element access uses an
 * index between Lower() and Upper() inclusive.
 */
namespace OCC.StepShape {
using System;
using OCC.SWIG;

/// <summary>
/// Deriving from Standard_Transient lets an instance go to any method that takes a
/// Standard_Transient, and later be recovered through DownCast.
/// </summary>
public class StepShape_HArray1OfGeometricSetSelect : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper releases it.
  /// Pass true only for a pointer that no other wrapper owns, or the native array could be released
  /// twice.
  /// </summary>
  public StepShape_HArray1OfGeometricSetSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
/// <summary>
/// Builds an array with inclusive bounds theLower to theUpper, every slot starting as theValue. For
/// example, bounds 1 and 3 give slots 1, 2 and 3. theValue is passed by pointer through its own
/// class's getCPtr.
/// </summary>
public StepShape_HArray1OfGeometricSetSelect(int theLower, int theUpper, StepShape_GeometricSetSelect theValue) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfGeometricSetSelect__SWIG_0(theLower, theUpper, StepShape_GeometricSetSelect.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same bounds but no initial value, so give each slot a value with SetValue before
  /// reading it.
  /// </summary>
  public StepShape_HArray1OfGeometricSetSelect(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfGeometricSetSelect__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning array from a plain array wrapper. Only theOther's pointer crosses the
  /// boundary, so theOther must stay undisposed until this call returns.
  /// </summary>
  public StepShape_HArray1OfGeometricSetSelect(StepShape_Array1OfGeometricSetSelect theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfGeometricSetSelect__SWIG_2(StepShape_Array1OfGeometricSetSelect.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing false for ownership means that disposing the returned view leaves this array's memory
  /// alone. This instance is passed along with it, and ChangeArray1 below is the variant meant for
  /// modification.
  /// </summary>
  public StepShape_Array1OfGeometricSetSelect Array1() {
    StepShape_Array1OfGeometricSetSelect ret = new StepShape_Array1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfGeometricSetSelect ChangeArray1() {
    StepShape_Array1OfGeometricSetSelect ret = new StepShape_Array1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each ask native code for the element count, while Lower and Upper give the
  /// index range that Value, ChangeValue and SetValue accept.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the stored element without taking ownership, and passes this array along, so the result
  /// refers to the element inside the array rather than to a separately owned object.
  /// </summary>
  public StepShape_GeometricSetSelect Value(int theIndex) {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeValue(int theIndex) {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any error that native code reports for theIndex or theItem arrives as the pending exception
  /// rethrown on the next line.
  /// </summary>
  public void SetValue(int theIndex, StepShape_GeometricSetSelect theItem) {
    OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_SetValue(swigCPtr, theIndex, StepShape_GeometricSetSelect.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result always passes true for ownership, whatever the ownership of T.
  /// </summary>
  public new static StepShape_HArray1OfGeometricSetSelect DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_HArray1OfGeometricSetSelect ret = new StepShape_HArray1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It hides the base TypeOf with new and returns the native type descriptor for this
  /// array class, as an owned wrapper.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
