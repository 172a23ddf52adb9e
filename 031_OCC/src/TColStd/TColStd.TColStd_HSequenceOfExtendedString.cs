/*
 * Wraps a native sequence of extended strings so that .NET code can build, read and edit it
 * through P/Invoke calls. Each method passes this object's native pointer (swigCPtr) and any
 * argument pointers to a matching OCCwrapCSharpPINVOKE entry point. It then checks
 * SWIGPendingException.Pending and rethrows any exception the native side recorded before
 * returning. Wrappers around native results are built with an ownership flag: true for values
 * handed over as their own object, false for views into this sequence, which also receive this
 * object.
 */
using System;
using OCC.Standard;
using OCC.TCollection;
using OCC.SWIG;

namespace OCC.TColStd {
public class TColStd_HSequenceOfExtendedString : Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object.
  /// </summary>
  public TColStd_HSequenceOfExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Empty override, so the base class's disposeUnused hook does nothing extra for this type.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a native instance with no arguments and owns it (true); the pending-exception check
  /// runs only after the base constructor has stored the pointer.
  /// </summary>
  public TColStd_HSequenceOfExtendedString() : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfExtendedString__SWIG_0(), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from theOther's native pointer; the new wrapper owns the result, not
  /// theOther.
  /// </summary>
  public TColStd_HSequenceOfExtendedString(TColStd_SequenceOfExtendedString theOther) : this(OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfExtendedString__SWIG_1(TColStd_SequenceOfExtendedString.getCPtr(theOther)), true) {
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false and given this object, so it is a view whose native
  /// memory belongs elsewhere, not an object the caller owns.
  /// </summary>
  public TColStd_SequenceOfExtendedString Sequence() {
    TColStd_SequenceOfExtendedString ret = new TColStd_SequenceOfExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Sequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(TCollection_ExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Append__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier is not used to reassign theSequence here; only its native pointer is
  /// forwarded.
  /// </summary>
  public void Append(ref TColStd_SequenceOfExtendedString theSequence) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built the same way as Sequence (non-owning, given this) but through a separate native entry
  /// point.
  /// </summary>
  public TColStd_SequenceOfExtendedString ChangeSequence() {
    TColStd_SequenceOfExtendedString ret = new TColStd_SequenceOfExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_ChangeSequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length call distinct native functions; this wrapper does not derive one from the
  /// other.
  /// </summary>
  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper come straight from native code, and no index passed to Remove, InsertBefore,
  /// InsertAfter, Value, ChangeValue or SetValue is adjusted or range-checked in C#. Any
  /// out-of-range error surfaces only through the pending-exception check.
  /// </summary>
  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are forwarded unchanged; which bounds are inclusive and how a reversed range is
  /// handled is decided natively.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection_ExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Prepend__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfExtendedString theSeq) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, TCollection_ExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_InsertBefore(swigCPtr, theIndex, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, TCollection_ExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_InsertAfter(swigCPtr, theIndex, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike ChangeValue, the returned string wrapper owns its native object (true) and is not tied
  /// to this sequence.
  /// </summary>
  public TCollection_ExtendedString Value(int theIndex) {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element is wrapped without ownership (false) and given this object, then returned inside a
  /// CRef, so the result refers to the element in place rather than to an independent string.
  /// </summary>
  public TCollection_ExtendedString.CRef ChangeValue(int theIndex) {
    TCollection_ExtendedString ret = new TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TCollection_ExtendedString.CRef(ret);
  }

  public void SetValue(int theIndex, TCollection_ExtendedString theItem) {
    OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_SetValue(swigCPtr, theIndex, TCollection_ExtendedString.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Whatever pointer the native cast returns is wrapped with ownership true; this method does no
  /// check of its own on that pointer.
  /// </summary>
  public new static TColStd_HSequenceOfExtendedString DownCast(Standard_Transient T) {
    TColStd_HSequenceOfExtendedString ret = new TColStd_HSequenceOfExtendedString(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the base class's static TypeOf; the returned Standard_Type wrapper owns
  /// its native object.
  /// </summary>
  new public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColStd_HSequenceOfExtendedString_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
