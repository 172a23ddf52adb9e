/*
 * Gives .NET a native array of OrientedEdge handles, with index bounds, as a Standard_Transient
 * subclass. Each member makes one OCCwrapCSharpPINVOKE call with swigCPtr and then rethrows
 * SWIGPendingException if the native side set one. Edges are passed in as transient pointers.
 * Edges read back through Value or ChangeValue become wrappers that own themselves. The views from
 * Array1 and ChangeArray1 do not own memory and are handed this object.
 */
namespace OCC.StepShape {
using System;
using OCC.SWIG;

public class StepShape_HArray1OfOrientedEdge : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps a raw native pointer. With cMemoryOwn true, this object becomes responsible for
  /// releasing it.
  /// </summary>
  public StepShape_HArray1OfOrientedEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
/// <summary>
/// Fills indices theLower to theUpper inclusive with the same edge, passed via
/// Standard_Transient.getCPtr. Bounds 1 and 4, for example, give four slots.
/// </summary>
public StepShape_HArray1OfOrientedEdge(int theLower, int theUpper, StepShape_OrientedEdge theValue) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedEdge__SWIG_0(theLower, theUpper, OCC.Standard.Standard_Transient.getCPtr(theValue)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves the slots without an initial value, so fill each one with SetValue before calling Value
  /// on it.
  /// </summary>
  public StepShape_HArray1OfOrientedEdge(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedEdge__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning array from theOther's native pointer.
  /// </summary>
  public StepShape_HArray1OfOrientedEdge(StepShape_Array1OfOrientedEdge theOther) : this(OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfOrientedEdge__SWIG_2(StepShape_Array1OfOrientedEdge.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view (false) that is given this instance, so disposing the view does not
  /// free the array.
  /// </summary>
  public StepShape_Array1OfOrientedEdge Array1() {
    StepShape_Array1OfOrientedEdge ret = new StepShape_Array1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_Array1OfOrientedEdge ChangeArray1() {
    StepShape_Array1OfOrientedEdge ret = new StepShape_Array1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size, Length, Lower and Upper are plain native queries. The valid indices run from Lower() to
  /// Upper() inclusive.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned edge wrapper passes true and gets no parent reference, so it owns its own handle,
  /// as in the OrientedClosedShell array.
  /// </summary>
  public StepShape_OrientedEdge Value(int theIndex) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped identically to Value.
  /// </summary>
  public StepShape_OrientedEdge ChangeValue(int theIndex) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the edge's transient pointer at theIndex. A native error for a bad index or item is
  /// rethrown just below.
  /// </summary>
  public void SetValue(int theIndex, StepShape_OrientedEdge theItem) {
    OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created owning its pointer, whatever the ownership of T.
  /// </summary>
  public new static StepShape_HArray1OfOrientedEdge DownCast(OCC.Standard.Standard_Transient T) {
    StepShape_HArray1OfOrientedEdge ret = new StepShape_HArray1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of this class's native type descriptor, returned as an owned wrapper.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedEdge_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
