/*
 * Wraps a native array of Shell entries, with index bounds, as a Standard_Transient object for
 * .NET. Every member calls OCCwrapCSharpPINVOKE with swigCPtr and then rethrows any pending native
 * exception before returning. Shells are passed by their own class's getCPtr rather than as
 * transients. Value and ChangeValue return non-owning wrappers handed this array, as Array1 and
 * ChangeArray1 do. Only the constructors, DownCast and TypeOf produce owning wrappers.
 */
namespace OCC.StepShape {
using System;
using OCC.SWIG;

public class StepShape_HArray1OfShell : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer, and cMemoryOwn decides whether this wrapper releases it.
  /// </summary>
  public StepShape_HArray1OfShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
/// <summary>
/// Fills each index from theLower to theUpper with theValue, converted through
/// StepShape_Shell.getCPtr. Bounds 2 and 3 give two slots.
/// </summary>
public StepShape_HArray1OfShell(int theLower, int theUpper, StepShape_Shell theValue) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfShell__SWIG_0(theLower, theUpper, StepShape_Shell.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives bounds only, so set each slot before reading it.
  /// </summary>
  public StepShape_HArray1OfShell(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfShell__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from a plain array through theOther's pointer, and the new wrapper owns the result.
  /// </summary>
  public StepShape_HArray1OfShell(StepShape_Array1OfShell theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfShell__SWIG_2(StepShape_Array1OfShell.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view passes false for ownership and receives this array.
  /// </summary>
  public StepShape_Array1OfShell Array1() {
    StepShape_Array1OfShell ret = new StepShape_Array1OfShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfShell ChangeArray1() {
    StepShape_Array1OfShell ret = new StepShape_Array1OfShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each count or bound query is a separate native call, and indices are valid from Lower() to
  /// Upper() inclusive.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper that is given this array. Unlike the OrientedEdge array, the
  /// element wrapper does not own its own memory.
  /// </summary>
  public StepShape_Shell Value(int theIndex) {
    StepShape_Shell ret = new StepShape_Shell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_Value(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Value, for use when the element is to be modified.
  /// </summary>
  public StepShape_Shell ChangeValue(int theIndex) {
    StepShape_Shell ret = new StepShape_Shell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theItem is passed via its own class's getCPtr, and any native error is rethrown on the next
  /// line.
  /// </summary>
  public void SetValue(int theIndex, StepShape_Shell theItem) {
    OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_SetValue(swigCPtr, theIndex, StepShape_Shell.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning result, built from T's transient pointer.
  /// </summary>
  public new static StepShape_HArray1OfShell DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_HArray1OfShell ret = new StepShape_HArray1OfShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper for this class's native type descriptor.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_HArray1OfShell_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
