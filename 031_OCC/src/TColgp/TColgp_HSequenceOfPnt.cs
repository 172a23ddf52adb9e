/*
 * Exposes a native growable sequence of gp_Pnt items behind a transient handle. C# callers can
 * create, fill, reorder, shrink and index it without touching native memory directly. Each public
 * method passes swigCPtr, indices and the native pointers of gp_Pnt or TColgp_SequenceOfPnt
 * arguments to its OCCwrapCSharpPINVOKE function. It then rethrows any exception left pending by
 * native code. Sequence, ChangeSequence and ChangeValue return non-owning wrappers given this
 * object, so they are views into this sequence's storage. Value, DownCast and the constructors
 * create owning wrappers.
 */
using System;
using OCC.gp;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.TColgp {
/// <summary>
/// Inherits handle ownership and disposal from Standard_Transient; members here only forward calls
/// and translate errors.
/// </summary>
public class TColgp_HSequenceOfPnt : Standard_Transient {
  /// <summary>
  /// Accepts a native pointer created elsewhere; cMemoryOwn decides whether releasing it falls to
  /// this wrapper. The public constructors and DownCast pass true.
  /// </summary>
  public TColgp_HSequenceOfPnt(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native sequence owned by this wrapper; the pending check that follows turns a
  /// construction failure into an exception.
  /// </summary>
  public TColgp_HSequenceOfPnt() : this(OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfPnt__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across P/Invoke, so this check is what makes
    // them visible to the caller.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initialised from theOther through its native pointer; the new sequence is owned here.
  /// </summary>
  public TColgp_HSequenceOfPnt(TColgp_SequenceOfPnt theOther) : this(OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfPnt__SWIG_1(TColgp_SequenceOfPnt.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_SequenceOfPnt Sequence() {
    // Non-owning view that is given this object, so it must not be used after this sequence's
    // native object is released.
    TColgp_SequenceOfPnt ret = new TColgp_SequenceOfPnt(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Sequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(gp_Pnt theItem) {
    // Only the point's native pointer crosses the boundary; the managed gp_Pnt is not retained.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Append__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref TColgp_SequenceOfPnt theSequence) {
    // The ref keyword has no effect on the C# side: only theSequence's native pointer is passed
    // and the variable is never reassigned. What happens to its contents is decided natively.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Append__SWIG_1(swigCPtr, TColgp_SequenceOfPnt.getCPtr(theSequence));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColgp_SequenceOfPnt ChangeSequence() {
    // Same non-owning view as Sequence, obtained through the ChangeSequence entry point meant for
    // modification.
    TColgp_SequenceOfPnt ret = new TColgp_SequenceOfPnt(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_ChangeSequence(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    // This and the following count, bound and emptiness queries are forwarded on every call with
    // no caching, so they track edits made through ChangeSequence.
    int ret = OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_IsEmpty(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Changes the order of the native sequence itself, so indices obtained earlier may point to
    // different items afterwards.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    // Removing an item can shift the positions of later ones, so recompute indices from Lower and
    // Upper after this call.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theFromIndex, int theToIndex) {
    // Passes both range ends straight through; range checking, if any, happens natively and
    // surfaces through the pending check.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(gp_Pnt theItem) {
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Prepend__SWIG_0(swigCPtr, gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColgp_SequenceOfPnt theSeq) {
    // Like the sequence overload of Append, ref changes nothing here; only theSeq's native pointer
    // is sent.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfPnt.getCPtr(theSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int theIndex, gp_Pnt theItem) {
    // InsertBefore and InsertAfter differ only in which native entry point they call; the index is
    // passed unchanged.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_InsertBefore(swigCPtr, theIndex, gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, gp_Pnt theItem) {
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_InsertAfter(swigCPtr, theIndex, gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Pnt Value(int theIndex) {
    // Owning wrapper (true), so the returned point outlives any later change to this sequence.
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_Value(swigCPtr, theIndex), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt.CRef ChangeValue(int theIndex) {
    // The point wrapper does not own memory and is passed this object; CRef returns it as a
    // reference to the stored item.
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new gp_Pnt.CRef(ret);
  }

  public void SetValue(int theIndex, gp_Pnt theItem) {
    // Overwrites one position using theItem's native pointer.
    OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_SetValue(swigCPtr, theIndex, gp_Pnt.getCPtr(theItem));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  new public static TColgp_HSequenceOfPnt DownCast(Standard_Transient T) {
    // Wraps the native DownCast result for any transient with ownership.
    TColgp_HSequenceOfPnt ret = new TColgp_HSequenceOfPnt(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
