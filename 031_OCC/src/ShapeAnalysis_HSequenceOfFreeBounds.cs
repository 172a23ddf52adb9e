/*
 * Wraps a native free-bound sequence holder so it can be passed around as a Standard_Transient.
 * Every member passes its arguments as native handles to one OCCwrapCSharpPINVOKE entry point.
 * Right after that call it checks the shared pending-exception slot and rethrows anything the
 * native side recorded, so a native failure becomes a managed exception before any result reaches
 * the caller. Sequence and ChangeSequence hand out borrowed views of the inner sequence, while
 * item accessors return owning wrappers. The remaining members mirror the editing and query calls
 * of ShapeAnalysis_SequenceOfFreeBounds.
 */
namespace OCC {
namespace ShapeAnalysis {
using System;

public class ShapeAnalysis_HSequenceOfFreeBounds : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; the pointer and the ownership flag go unchanged to the
  /// Standard_Transient base, so pass true only when this wrapper should own the object.
  /// </summary>
  public ShapeAnalysis_HSequenceOfFreeBounds(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();    
  }

  /// <summary>
  /// Creates an empty native holder owned by this wrapper; the pending-exception check runs after
  /// the base constructor, so a failure recorded by native construction is thrown before the caller
  /// receives the object.
  /// </summary>
  public ShapeAnalysis_HSequenceOfFreeBounds() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_HSequenceOfFreeBounds__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the holder from an existing sequence passed by its native handle; getCPtr turns a null
  /// theOther into a zero handle, and what happens then is left to the native side.
  /// </summary>
  public ShapeAnalysis_HSequenceOfFreeBounds(ShapeAnalysis_SequenceOfFreeBounds theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_HSequenceOfFreeBounds__SWIG_1(ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a view with ownership flag false and this as parent, so disposing the view never
  /// deletes the inner sequence and the garbage collector cannot finalize this holder while the
  /// view is still reachable.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds Sequence() {
    ShapeAnalysis_SequenceOfFreeBounds ret = new ShapeAnalysis_SequenceOfFreeBounds(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Sequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The body never assigns theSeq, so the ref leaves the caller's variable as it was; only its
  /// native handle reaches the native append.
  /// </summary>
  public void Append(ref ShapeAnalysis_SequenceOfFreeBounds theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Append__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped the same way as Sequence, as a borrowed view tied to this holder, but obtained through
  /// the native ChangeSequence entry point.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds ChangeSequence() {
    ShapeAnalysis_SequenceOfFreeBounds ret = new ShapeAnalysis_SequenceOfFreeBounds(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_ChangeSequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length call separate native entry points and nothing is cached, so each call crosses
  /// into native code again.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the index bounds for Remove, InsertBefore, InsertAfter, Value,
  /// ChangeValue and SetValue; no managed code checks indices, so any error the native side reports
  /// surfaces through the pending-exception check.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ends of the range go to native code as given; nothing here orders them or compares them
  /// with Lower and Upper.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq is never reassigned in the body; the ref only carries the caller's variable, whose
  /// native handle is passed.
  /// </summary>
  public void Prepend(ref ShapeAnalysis_SequenceOfFreeBounds theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Prepend__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_InsertBefore(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_InsertAfter(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper around the returned item, so two calls for the same
  /// index yield two distinct managed objects and reference equality between them is false.
  /// </summary>
  public ShapeAnalysis_FreeBoundData Value(int theIndex) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped exactly like Value; the only difference is the native entry point that supplies the
  /// item.
  /// </summary>
  public ShapeAnalysis_FreeBoundData ChangeValue(int theIndex) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, ShapeAnalysis_FreeBoundData theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base DownCast, so the static type named at the call site decides
  /// which DownCast runs; whatever pointer the native cast returns is wrapped as owned.
  /// </summary>
  public static new ShapeAnalysis_HSequenceOfFreeBounds DownCast(OCC.Standard.Standard_Transient T) {
    ShapeAnalysis_HSequenceOfFreeBounds ret = new ShapeAnalysis_HSequenceOfFreeBounds(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base version like DownCast; every call returns a new owning
  /// Standard_Type wrapper.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_HSequenceOfFreeBounds_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
