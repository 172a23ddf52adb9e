/*
 * Wraps a native handle to a sequence of extended-string handles. Each public method passes the
 * stored pointer swigCPtr to a matching OCCwrapCSharpPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any recorded native error before returning, so a result only
 * reaches the caller when the native call raised nothing. The two allocating constructors, Value,
 * ChangeValue, DownCast and TypeOf wrap their pointers as owning native memory. Sequence and
 * ChangeSequence wrap theirs as non-owning and are given this object.
 */
namespace OCC {
namespace TColStd {
using System;
using OCC.Standard;
using OCC.SWIG;

public class TColStd_HSequenceOfHExtendedString : Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn sets whether this wrapper owns it, and both
  /// allocating constructors below come through here with true.
  /// </summary>
  public TColStd_HSequenceOfHExtendedString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type adds no work of its own to the base class's release step.
  /// </summary>
  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates an empty native sequence and owns it. The pending-exception check runs after the
  /// base constructor has already stored the pointer, so a failed creation still throws before the
  /// object reaches the caller.
  /// </summary>
  public TColStd_HSequenceOfHExtendedString() : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHExtendedString__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theOther's native pointer is passed, so theOther keeps its own wrapper and ownership
  /// flag.
  /// </summary>
  public TColStd_HSequenceOfHExtendedString(TColStd_SequenceOfHExtendedString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHExtendedString__SWIG_1(TColStd_SequenceOfHExtendedString.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_SequenceOfHExtendedString Sequence() {
    // An ownership flag of false means disposing the returned wrapper does not release the native
    // sequence it points at. This object is passed as the third argument.
    TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Sequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(TCollection.TCollection_HExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref is never used to reassign theSequence here. Only its native pointer is sent, so the
  /// caller's variable still refers to the same wrapper afterwards.
  /// </summary>
  public void Append(ref TColStd_SequenceOfHExtendedString theSequence) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_SequenceOfHExtendedString ChangeSequence() {
    // Same wrapping as Sequence but through the ChangeSequence entry point. The result does not
    // own the native data it refers to.
    TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_ChangeSequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the native index bounds. Indices given to Remove, the Insert methods,
  /// Value, ChangeValue and SetValue pass through with no range check on this side. A bad index
  /// therefore shows up only as a rethrown native exception, if the native side raises one.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection.TCollection_HExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Append, the ref argument is only read for its pointer and is never reassigned.
  /// </summary>
  public void Prepend(ref TColStd_SequenceOfHExtendedString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, TCollection.TCollection_HExtendedString theItem) {
    // Standard_Transient.getCPtr extracts the item's handle pointer, and theItem keeps its own
    // wrapper and ownership flag.
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertBefore(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, TCollection.TCollection_HExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertAfter(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HExtendedString Value(int theIndex) {
    // Wrapped with ownership true, so each call builds a new, separately disposable wrapper. Two
    // calls with the same index give two distinct C# objects.
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection.TCollection_HExtendedString ChangeValue(int theIndex) {
    // Like Value, this returns a fresh owning wrapper on every call rather than a shared one.
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, TCollection.TCollection_HExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TColStd_HSequenceOfHExtendedString DownCast(Standard_Transient T) {
    // The returned pointer is not checked before wrapping. A non-matching input therefore still
    // produces a wrapper object, never C# null.
    TColStd_HSequenceOfHExtendedString ret = new TColStd_HSequenceOfHExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    // Each call creates a new owning Standard_Type wrapper.
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
