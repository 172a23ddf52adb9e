/*
 * Wraps a native sequence of doubles that sits behind a transient handle, and forwards each
 * operation to a matching entry point on OCCwrapCSharpPINVOKE, passing the handle's swigCPtr.
 * After every native call the code checks SWIGPendingException, so an error recorded natively
 * during that call is rethrown as a managed exception before any result is returned. The
 * constructors and the static factories build wrappers that own their native object. Sequence and
 * ChangeSequence return non-owning views that are tied to this handle.
 */
namespace OCC.TColStd {

public class TColStd_HSequenceOfReal : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer and passes both it and cMemoryOwn to the Standard_Transient
  /// base, which uses the flag to decide who releases the native object.
  /// </summary>
  public TColStd_HSequenceOfReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type adds nothing to the base class's disposal hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() => checkTransientInheritance();

  /// <summary>
  /// Creates a new native sequence and marks this wrapper as its owner. The pending-exception check
  /// runs only after the base constructor has stored the pointer.
  /// </summary>
  public TColStd_HSequenceOfReal() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfReal__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning handle from the native object behind theOther; only its pointer crosses
  /// into native code.
  /// </summary>
  public TColStd_HSequenceOfReal(OCC.TColStd.TColStd_SequenceOfReal theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfReal__SWIG_1(OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper gets ownership false and a reference to this, so the native storage stays
  /// under this handle and is not released through the view.
  /// </summary>
  public OCC.TColStd.TColStd_SequenceOfReal Sequence() {
    OCC.TColStd.TColStd_SequenceOfReal ret = new OCC.TColStd.TColStd_SequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Sequence(swigCPtr), false, this);    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(double theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Append__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a whole sequence in one native call, passing only the native pointer of theSequence.
  /// </summary>
  public void Append(ref OCC.TColStd.TColStd_SequenceOfReal theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Append__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Sequence, returns a non-owning wrapper tied to this, but goes through the separate
  /// ChangeSequence entry point, which is the one meant for in-place edits.
  /// </summary>
  public OCC.TColStd.TColStd_SequenceOfReal ChangeSequence() {
    OCC.TColStd.TColStd_SequenceOfReal ret = new OCC.TColStd.TColStd_SequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_ChangeSequence(swigCPtr), false, this);    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call crosses into native code, and the count is not cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper come from the native side, so index loops should use them rather than assume a
  /// starting index.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is not checked here; any error the native side records for it is rethrown by the
  /// check that follows.
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are forwarded exactly as given, and the whole span is removed in one native call.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(double theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Prepend__SWIG_0(swigCPtr, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref OCC.TColStd.TColStd_SequenceOfReal theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Prepend__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfReal.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIndex is forwarded unchanged; InsertAfter below follows the same pattern.
  /// </summary>
  public void InsertBefore(int theIndex, double theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertBefore(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, double theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertAfter(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Value(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element comes back as a plain double, so assigning to the result does not change the
  /// sequence; use SetValue to write.
  /// </summary>
  public double ChangeValue(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites the element at theIndex in the native storage; no bounds check happens on the
  /// managed side.
  /// </summary>
  public void SetValue(int theIndex, double theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_SetValue(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast, and always wraps the native result with ownership true.
  /// </summary>
  public new static OCC.TColStd.TColStd_HSequenceOfReal DownCast(OCC.Standard.Standard_Transient T) {
    OCC.TColStd.TColStd_HSequenceOfReal ret = new OCC.TColStd.TColStd_HSequenceOfReal(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native type descriptor for this class as an owning Standard_Type; the new modifier
  /// hides the base static of the same name.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
