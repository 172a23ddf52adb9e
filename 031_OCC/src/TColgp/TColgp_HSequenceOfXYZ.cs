/*
 * Wraps a native sequence of gp_XYZ values that is held through the Standard_Transient base, so
 * managed code can build, read and edit it. Every method passes this wrapper's native pointer,
 * swigCPtr, to a matching OCCwrapCSharpPINVOKE entry point. Right after that call it rethrows any
 * exception the native side left pending, so a native failure surfaces at the managed call site
 * before any result is used. Accessors return one of two kinds of wrapper: ones that own the
 * native object they receive, or non-owning views tied to this instance as their parent. DownCast
 * and TypeOf give runtime type access.
 */
namespace OCC.TColgp {
using System;

public class TColgp_HSequenceOfXYZ : global::OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the pointer and ownership flag to the base unchanged. The public constructors and
  /// DownCast pass true, so the wrapper they create claims the native object it receives.
  /// </summary>
  public TColgp_HSequenceOfXYZ(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no work to the base hook.
  /// </summary>
  protected override void disposeUnused() {}

    /// <summary>
    /// Only forwards to the base class check; it adds no logic of its own.
    /// </summary>
    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }

  /// <summary>
  /// Takes ownership of a freshly created native object. The pending-exception check runs before
  /// the constructor returns, so a failed native construction never yields a usable wrapper.
  /// </summary>
  public TColgp_HSequenceOfXYZ() : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfXYZ__SWIG_0(), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native object from theOther's native pointer, and this wrapper owns the result.
  /// theOther itself stays a separate managed object.
  /// </summary>
  public TColgp_HSequenceOfXYZ(global::OCC.TColgp.TColgp_SequenceOfXYZ theOther) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfXYZ__SWIG_1(global::OCC.TColgp.TColgp_SequenceOfXYZ.getCPtr(theOther)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false and this, so the returned wrapper does not claim the native sequence and records
  /// this object as its parent. The result is a view onto data owned here, not an independent
  /// sequence.
  /// </summary>
  public global::OCC.TColgp.TColgp_SequenceOfXYZ Sequence() {
    global::OCC.TColgp.TColgp_SequenceOfXYZ ret = new global::OCC.TColgp.TColgp_SequenceOfXYZ(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Sequence(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutators follow the same two steps: one native call, then the pending-exception check. No
  /// managed state changes, so the native sequence is the only place the data lives.
  /// </summary>
  public void Append(global::OCC.gp.gp_XYZ theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Append__SWIG_0(swigCPtr, global::OCC.gp.gp_XYZ.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref modifier only requires the caller to pass a variable. The method never reassigns it
  /// and sends the same native pointer as a plain argument would.
  /// </summary>
  public void Append(ref global::OCC.TColgp.TColgp_SequenceOfXYZ theSequence) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Append__SWIG_1(swigCPtr, global::OCC.TColgp.TColgp_SequenceOfXYZ.getCPtr(theSequence));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped the same way as Sequence, with false and this as parent, over the pointer from the
  /// ChangeSequence entry point.
  /// </summary>
  public global::OCC.TColgp.TColgp_SequenceOfXYZ ChangeSequence() {
    global::OCC.TColgp.TColgp_SequenceOfXYZ ret = new global::OCC.TColgp.TColgp_SequenceOfXYZ(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_ChangeSequence(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each query their own native entry point and return its count unchanged.
  /// </summary>
  public int Size() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Size(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Length(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the native index bounds. These are the indices that Value, SetValue,
  /// Remove and the insert methods expect.
  /// </summary>
  public int Lower() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Lower(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Upper(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_IsEmpty(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the order in place on the native side; nothing is returned.
  /// </summary>
  public void Reverse() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Reverse(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int theIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Remove__SWIG_0(swigCPtr, theIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds go to native code as given, with no managed range check.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(global::OCC.gp.gp_XYZ theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Prepend__SWIG_0(swigCPtr, global::OCC.gp.gp_XYZ.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref global::OCC.TColgp.TColgp_SequenceOfXYZ theSeq) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Prepend__SWIG_1(swigCPtr, global::OCC.TColgp.TColgp_SequenceOfXYZ.getCPtr(theSeq));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex is forwarded unchecked, so out-of-range values are handled, or rejected through the
  /// pending exception, by native code.
  /// </summary>
  public void InsertBefore(int theIndex, global::OCC.gp.gp_XYZ theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_InsertBefore(swigCPtr, theIndex, global::OCC.gp.gp_XYZ.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, global::OCC.gp.gp_XYZ theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_InsertAfter(swigCPtr, theIndex, global::OCC.gp.gp_XYZ.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper is created with ownership true, so it claims the native object returned for
  /// that index. This differs from ChangeValue's borrowed view.
  /// </summary>
  public global::OCC.gp.gp_XYZ Value(int theIndex) {
    global::OCC.gp.gp_XYZ ret = new global::OCC.gp.gp_XYZ(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_Value(swigCPtr, theIndex), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native element pointer without ownership and with this as parent, then hands it out
  /// inside gp_XYZ.CRef. Callers get a reference-style handle to the element held in this sequence.
  /// </summary>
  public global::OCC.gp.gp_XYZ.CRef ChangeValue(int theIndex) {
    global::OCC.gp.gp_XYZ ret = new global::OCC.gp.gp_XYZ(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_ChangeValue(swigCPtr, theIndex), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_XYZ.CRef(ret);
  }

  /// <summary>
  /// Passes the element's native pointer together with the index; the caller's gp_XYZ wrapper is
  /// not consumed.
  /// </summary>
  public void SetValue(int theIndex, global::OCC.gp.gp_XYZ theItem) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_SetValue(swigCPtr, theIndex, global::OCC.gp.gp_XYZ.getCPtr(theItem));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast yields as a new owning TColgp_HSequenceOfXYZ. The
  /// result is a distinct managed object from T.
  /// </summary>
  public static TColgp_HSequenceOfXYZ DownCast(global::OCC.Standard.Standard_Transient T) {
    TColgp_HSequenceOfXYZ ret = new TColgp_HSequenceOfXYZ(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning Standard_Type wrapper over the native type descriptor for this class.
  /// </summary>
  public static global::OCC.Standard.Standard_Type TypeOf() {
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXYZ_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
