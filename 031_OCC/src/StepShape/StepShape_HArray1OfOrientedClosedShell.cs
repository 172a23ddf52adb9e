/*
 * Exposes a native array of OrientedClosedShell handles, with index bounds, to .NET as a
 * Standard_Transient-derived object. Each method forwards swigCPtr to its OCCwrapCSharpPINVOKE
 * counterpart, then throws any exception left pending, so a native error surfaces at the call that
 * caused it. Elements cross the boundary as transient pointers through Standard_Transient.getCPtr.
 * Value and ChangeValue wrap what comes back as independently owned objects. Array1 and
 * ChangeArray1 return non-owning views bound to this instance.
 */
namespace OCC.StepShape {
using System;
using OCC.SWIG;

public class StepShape_HArray1OfOrientedClosedShell : OCC.Standard.Standard_Transient {
  /// <summary>
  /// cMemoryOwn chooses whether disposing this wrapper releases the native pointer. The public
  /// constructors below all pass true.
  /// </summary>
  public StepShape_HArray1OfOrientedClosedShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
/// <summary>
/// The shell is converted with Standard_Transient.getCPtr because the element type is a transient.
/// Every slot from theLower to theUpper starts holding that same shell, so bounds 0 and 2 give
/// three slots.
/// </summary>
public StepShape_HArray1OfOrientedClosedShell(int theLower, int theUpper, StepShape_OrientedClosedShell theValue) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedClosedShell__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the bounds, so read a slot only after SetValue has filled it.
  /// </summary>
  public StepShape_HArray1OfOrientedClosedShell(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedClosedShell__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's native pointer is passed, so keep theOther alive until the constructor
  /// returns.
  /// </summary>
  public StepShape_HArray1OfOrientedClosedShell(StepShape_Array1OfOrientedClosedShell theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedClosedShell__SWIG_2(StepShape_Array1OfOrientedClosedShell.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned view does not own its pointer (false) and is given this instance. Use
  /// ChangeArray1 when the contents must be modified.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell Array1() {
    StepShape_Array1OfOrientedClosedShell ret = new StepShape_Array1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfOrientedClosedShell ChangeArray1() {
    StepShape_Array1OfOrientedClosedShell ret = new StepShape_Array1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size, Length, Lower and Upper each make one native call with no caching, so they report the
  /// current state of the native array.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the GeometricSetSelect array, this passes true and no parent, so the returned wrapper
  /// owns its own reference to the element.
  /// </summary>
  public StepShape_OrientedClosedShell Value(int theIndex) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Value, so the result carries the same ownership.
  /// </summary>
  public StepShape_OrientedClosedShell ChangeValue(int theIndex) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item goes through Standard_Transient.getCPtr, like the initial value in the filling
  /// constructor.
  /// </summary>
  public void SetValue(int theIndex, StepShape_OrientedClosedShell theItem) {
    OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes T's transient pointer to native code, and the result owns its pointer.
  /// </summary>
  public new static StepShape_HArray1OfOrientedClosedShell DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper for this class's native type descriptor, hiding the base TypeOf.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
