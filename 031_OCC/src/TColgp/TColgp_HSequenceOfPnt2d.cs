/*
 * Wraps a native sequence of gp_Pnt2d values so .NET code can build, query and edit it through the
 * OCCwrapCSharpPINVOKE entry points. Every public method passes swigCPtr and its arguments to one
 * native call, then checks SWIGPendingException.Pending and rethrows the queued exception, so a
 * native failure surfaces as a .NET exception right after the call. The constructors, DownCast and
 * TypeOf wrap their results with the ownership flag true, while Sequence, ChangeSequence and
 * ChangeValue pass false together with this. Points and sequences go in by the native pointer from
 * getCPtr.
 */
namespace OCC.TColgp {
    using System;
    
/// <summary>
/// Derives from Standard_Transient, whose constructor receives the native pointer and ownership
/// flag and whose swigCPtr every method below reads.
/// </summary>
public class TColgp_HSequenceOfPnt2d : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; the other constructors and DownCast all chain through here.
  /// </summary>
  public TColgp_HSequenceOfPnt2d(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no cleanup step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a new native sequence from an argument-free native call; the pending-exception check
  /// runs only after the base constructor has stored the pointer.
  /// </summary>
  public TColgp_HSequenceOfPnt2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfPnt2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native sequence from theOther's native pointer; no code here changes theOther.
  /// </summary>
  public TColgp_HSequenceOfPnt2d(TColgp_SequenceOfPnt2d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfPnt2d__SWIG_1(TColgp_SequenceOfPnt2d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result gets ownership flag false and a reference to this object; it is constructed before
  /// the exception check, so on a native failure it is simply dropped.
  /// </summary>
  public TColgp_SequenceOfPnt2d Sequence() {
    TColgp_SequenceOfPnt2d ret = new TColgp_SequenceOfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Sequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Append__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSequence is taken by ref but never reassigned here; only its native pointer is read and
  /// sent along with swigCPtr.
  /// </summary>
  public void Append(ref TColgp_SequenceOfPnt2d theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Append__SWIG_1(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built the same way as Sequence, through the ChangeSequence native entry point instead.
  /// </summary>
  public TColgp_SequenceOfPnt2d ChangeSequence() {
    TColgp_SequenceOfPnt2d ret = new TColgp_SequenceOfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_ChangeSequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each return the int from their own native call; nothing in this class ties the
  /// two together.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No index given to Remove, InsertBefore, InsertAfter, Value, ChangeValue or SetValue is
  /// range-checked in C#; each goes straight to native code, and a failure there reaches the caller
  /// only through the pending-exception check.
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds reach the native call as given; their order and range are not checked here.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Prepend__SWIG_0(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Append, theSeq is passed by ref but only its native pointer is read.
  /// </summary>
  public void Prepend(ref TColgp_SequenceOfPnt2d theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfPnt2d.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theItem goes over as its native pointer from getCPtr, so the caller's gp_Pnt2d is not copied
  /// on the C# side before the call.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_InsertBefore(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_InsertAfter(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership flag true, unlike ChangeValue, which passes false
  /// plus this and then wraps the point in gp_Pnt2d.CRef.
  /// </summary>
  public OCC.gp.gp_Pnt2d Value(int theIndex) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_Pnt2d.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_Pnt2d.CRef(ret);
  }

  public void SetValue(int theIndex, OCC.gp.gp_Pnt2d theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_SetValue(swigCPtr, theIndex, OCC.gp.gp_Pnt2d.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: hands T's native pointer to the native downcast and wraps whatever pointer comes back
  /// with ownership flag true.
  /// </summary>
  public static TColgp_HSequenceOfPnt2d DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HSequenceOfPnt2d ret = new TColgp_HSequenceOfPnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and argument-free; each call returns a new Standard_Type wrapper with ownership flag
  /// true.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfPnt2d_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
