/*
 * Wraps a native handle to a sequence of ints. Each public method forwards to its
 * OCCwrapCSharpPINVOKE entry point with swigCPtr, then rethrows any pending native exception
 * before returning. Items cross the boundary as plain int values, so reads wrap nothing. Sequence
 * and ChangeSequence return non-owning sequence wrappers that are given this object. The two
 * allocating constructors, DownCast and TypeOf produce owning wrappers.
 */
namespace OCC {
namespace TColStd {
using System;
using OCC.Standard;
using OCC.SWIG;

public class TColStd_HSequenceOfInteger : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides ownership. Both allocating
  /// constructors below pass true.
  /// </summary>
  public TColStd_HSequenceOfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates an empty native sequence and owns it. A native failure is rethrown before the new
  /// object is returned.
  /// </summary>
  public TColStd_HSequenceOfInteger() : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfInteger__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's pointer is handed over, and theOther keeps its own wrapper.
  /// </summary>
  public TColStd_HSequenceOfInteger(TColStd_SequenceOfInteger theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfInteger__SWIG_1(TColStd_SequenceOfInteger.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_SequenceOfInteger Sequence() {
    // Ownership false: disposing the returned wrapper leaves the native sequence alone. This
    // object is passed as the third argument.
    TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Sequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Append__SWIG_0(swigCPtr, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref is not used to reassign theSequence. Only its native pointer is sent.
  /// </summary>
  public void Append(ref TColStd_SequenceOfInteger theSequence) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Append__SWIG_1(swigCPtr, TColStd_SequenceOfInteger.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_SequenceOfInteger ChangeSequence() {
    // Same non-owning wrapping as Sequence, via the ChangeSequence entry point.
    TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_ChangeSequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper come from the native side. Indices passed to the methods below get no range
  /// check here, so a bad one only surfaces as a rethrown native exception, if any is raised.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Prepend__SWIG_0(swigCPtr, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfInteger theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfInteger.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex and theItem are passed through unchanged, with no managed-side validation.
  /// </summary>
  public void InsertBefore(int theIndex, int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertBefore(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertAfter(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value(int theIndex) {
    // Returns an int copied into ret.
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a C# int copy, so assigning to it does not change the sequence. Use SetValue to
  /// write an item.
  /// </summary>
  public int ChangeValue(int theIndex) {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the managed way to overwrite an item, since ChangeValue only returns a copy.
  /// </summary>
  public void SetValue(int theIndex, int theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HSequenceOfInteger DownCast(Standard_Transient T) {
    // The pointer from the native downcast is wrapped with ownership true without being checked,
    // so the caller always receives a non-null wrapper object.
    TColStd_HSequenceOfInteger ret = new TColStd_HSequenceOfInteger(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // Each call creates a new owning Standard_Type wrapper.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
