/*
 * Wraps a native sequence of ASCII strings and exposes sequence editing to .NET code: append,
 * prepend, insert, remove, reverse, read and write by index. Each member passes swigCPtr and its
 * arguments to OCCwrapCSharpPINVOKE, then checks SWIGPendingException.Pending and rethrows.
 * Indices are never checked on the managed side, so range errors can only come back as rethrown
 * native exceptions. Constructors create an owned native object. Sequence, ChangeSequence and
 * ChangeValue hand out non-owning wrappers tied to this instance, while Value returns an owning
 * one.
 */
namespace OCC.TColStd {
using System;

public class TColStd_HSequenceOfAsciiString : OCC.Standard.Standard_Transient {
  public TColStd_HSequenceOfAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {

  }

  // avoid compile error (Excess name 'ensureTransientInheritance')
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates an empty native sequence owned by this wrapper.
  /// </summary>
  public TColStd_HSequenceOfAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfAsciiString__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned sequence from theOther, passing only its native pointer.
  /// </summary>
  public TColStd_HSequenceOfAsciiString(TColStd_SequenceOfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfAsciiString__SWIG_1(TColStd_SequenceOfAsciiString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership false with this as parent, so the result is a view onto the inner sequence.
  /// ChangeSequence works the same way through its own native entry.
  /// </summary>
  public TColStd_SequenceOfAsciiString Sequence() {
    TColStd_SequenceOfAsciiString ret = new TColStd_SequenceOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Sequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string's native pointer is passed, so the managed theItem object is not kept by the
  /// sequence wrapper.
  /// </summary>
  public void Append(OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Append__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Taken by ref, so callers must pass an assignable variable. The method never reassigns it and
  /// only forwards its native pointer.
  /// </summary>
  public void Append(ref TColStd_SequenceOfAsciiString theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_SequenceOfAsciiString ChangeSequence() {
    TColStd_SequenceOfAsciiString ret = new TColStd_SequenceOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_ChangeSequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length are separate native calls. Neither is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper read the current index bounds from the native object each time, so they follow
  /// every append, removal or insertion.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asked natively on each call rather than derived from Length on the managed side.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reorders the native sequence in place. Earlier views from Sequence or ChangeSequence point at
  /// the same inner object.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is forwarded as given. Any out-of-range error surfaces through the pending-exception
  /// check.
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ends of the range are forwarded unchanged. The managed side checks neither their order
  /// nor their range.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Append: only the native pointer of theItem crosses the boundary.
  /// </summary>
  public void Prepend(OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Prepend__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Taken by ref, like the sequence overload of Append. Only the native pointer is used.
  /// </summary>
  public void Prepend(ref TColStd_SequenceOfAsciiString theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertBefore and InsertAfter differ only in their native entry. Both forward theIndex
  /// unchecked.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_InsertBefore(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_InsertAfter(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true, so the caller gets its own managed object each call, unlike
  /// ChangeValue.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Value(int theIndex) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false and this as parent, then returned inside a CRef rather than as a
  /// plain string wrapper.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue(int theIndex) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
  }

  /// <summary>
  /// The index is not checked here. Only theItem's native pointer is passed.
  /// </summary>
  public void SetValue(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast is done natively and the result is wrapped with ownership true. No managed type test
  /// comes first.
  /// </summary>
  public static TColStd_HSequenceOfAsciiString DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HSequenceOfAsciiString ret = new TColStd_HSequenceOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses new to hide the base TypeOf, so the descriptor returned depends on the static type named
  /// in the call.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfAsciiString_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
