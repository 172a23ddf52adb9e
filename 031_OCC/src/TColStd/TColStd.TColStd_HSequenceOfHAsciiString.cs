/*
 * Wraps a native sequence of TCollection_HAsciiString handles so .NET code can build, read and
 * edit it through P/Invoke calls. Each method forwards this object's native pointer (swigCPtr)
 * plus argument pointers to an OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending and rethrows any recorded native exception. Items are passed
 * through Standard_Transient.getCPtr. Both Value and ChangeValue return owning string wrappers,
 * while Sequence and ChangeSequence return non-owning views tied to this object.
 */
using System;
using OCC.Standard;
using OCC.TCollection;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HSequenceOfHAsciiString : Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object.
  /// </summary>
  public TColStd_HSequenceOfHAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Empty override, so the base class's disposeUnused hook does nothing extra here.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a native instance with no arguments and owns it (true); pending exceptions are checked
  /// only after the base constructor has stored the pointer.
  /// </summary>
  public TColStd_HSequenceOfHAsciiString() : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHAsciiString__SWIG_0(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from theOther's native pointer; the new wrapper owns the result.
  /// </summary>
  public TColStd_HSequenceOfHAsciiString(TColStd_SequenceOfHAsciiString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHAsciiString__SWIG_1(TColStd_SequenceOfHAsciiString.getCPtr(theOther)), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false and given this object, so it is a view whose native
  /// memory the caller does not own.
  /// </summary>
  public TColStd_SequenceOfHAsciiString Sequence() {
    TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Sequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The item's pointer is obtained through Standard_Transient.getCPtr, the same path used by
  /// Prepend, InsertBefore, InsertAfter and SetValue.
  /// </summary>
  public void Append(TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier is not used to reassign theSequence; only its native pointer is forwarded.
  /// </summary>
  public void Append(ref TColStd_SequenceOfHAsciiString theSequence) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same construction as Sequence (non-owning, given this), through a separate native entry point.
  /// </summary>
  public TColStd_SequenceOfHAsciiString ChangeSequence() {
    TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_ChangeSequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length call distinct native functions; neither is computed from the other in C#.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper are read from native code, and indexes given to the removal, insertion and
  /// value methods below are forwarded without any C# adjustment or range check.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds go to native code unchanged; inclusiveness and the handling of a reversed range
  /// are decided there.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfHAsciiString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfHAsciiString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertBefore(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertAfter(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HAsciiString Value(int theIndex) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built exactly like Value: an owning wrapper (true) that is not given this object, unlike the
  /// extended-string sequence's CRef result.
  /// </summary>
  public TCollection_HAsciiString ChangeValue(int theIndex) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_ChangeValue(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int theIndex, TCollection_HAsciiString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_SetValue(swigCPtr, theIndex, Standard_Transient.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pointer returned by the native cast is wrapped with ownership true, with no check of its
  /// own in this method.
  /// </summary>
  public new static TColStd_HSequenceOfHAsciiString DownCast(Standard_Transient T) {
    TColStd_HSequenceOfHAsciiString ret = new TColStd_HSequenceOfHAsciiString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the base class's static TypeOf; the returned Standard_Type wrapper owns
  /// its native object.
  /// </summary>
  new public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
