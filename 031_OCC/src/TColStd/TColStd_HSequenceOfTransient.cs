/*
 * Wraps a native sequence of transient object handles that itself sits behind a transient handle.
 * Each member forwards to an OCCwrapCSharpPINVOKE entry point using swigCPtr, then checks
 * SWIGPendingException so that a native error surfaces as a managed exception. Items go in as the
 * native pointers of Standard_Transient wrappers. Value and ChangeValue come out as fresh owning
 * Standard_Transient wrappers, typed as the base class. Sequence and ChangeSequence return
 * non-owning views that are tied to this handle.
 */
namespace OCC.TColStd {

public class TColStd_HSequenceOfTransient : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn goes to the base, which uses it to decide
  /// whether this wrapper releases the object.
  /// </summary>
  public TColStd_HSequenceOfTransient(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so the base disposal hook gets no extra work for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() => checkTransientInheritance();

  /// <summary>
  /// Creates a new native sequence owned by this wrapper; the pending-exception check runs after
  /// the base constructor has already stored the pointer.
  /// </summary>
  public TColStd_HSequenceOfTransient() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfTransient__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a new owning handle from the native object behind theOther; only its pointer is passed.
  /// </summary>
  public TColStd_HSequenceOfTransient(OCC.TColStd.TColStd_SequenceOfTransient theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfTransient__SWIG_1(OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view gets ownership false and a reference to this, so disposing it is not meant to free
  /// storage held by this handle.
  /// </summary>
  public OCC.TColStd.TColStd_SequenceOfTransient Sequence() {
    OCC.TColStd.TColStd_SequenceOfTransient ret = new OCC.TColStd.TColStd_SequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Sequence(swigCPtr), false, this);    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the item's native pointer is stored, so the native sequence refers to the same object the
  /// caller's wrapper points at.
  /// </summary>
  public void Append(OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Append__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds all of theSequence in one native call, passing just its pointer.
  /// </summary>
  public void Append(ref OCC.TColStd.TColStd_SequenceOfTransient theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Append__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same construction as Sequence, but through the ChangeSequence entry point, which is meant for
  /// modifying the stored sequence in place.
  /// </summary>
  public OCC.TColStd.TColStd_SequenceOfTransient ChangeSequence() {
    OCC.TColStd.TColStd_SequenceOfTransient ret = new OCC.TColStd.TColStd_SequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_ChangeSequence(swigCPtr), false, this);    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call queries native code; Size, Length and IsEmpty keep no managed-side state.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bounds come from the native side, so iteration should run from Lower to Upper rather than from
  /// an assumed start.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is not validated here; an error the native side records is rethrown by the check
  /// below.
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both bounds are passed through as given, and the range is removed in one native call.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Puts one item at the front, passing only the item's native pointer.
  /// </summary>
  public void Prepend(OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Prepend__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref OCC.TColStd.TColStd_SequenceOfTransient theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Prepend__SWIG_1(swigCPtr, OCC.TColStd.TColStd_SequenceOfTransient.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither theIndex nor theItem is checked in managed code before the native call.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertBefore(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertAfter(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning managed wrapper, so two reads of the same index give distinct C#
  /// objects. The result is typed as Standard_Transient, and a DownCast such as this class's own is
  /// the shown way to get a more specific wrapper.
  /// </summary>
  public OCC.Standard.Standard_Transient Value(int theIndex) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Transient wrapper on every call, just as Value does. To put a
  /// different object at theIndex, use SetValue.
  /// </summary>
  public OCC.Standard.Standard_Transient ChangeValue(int theIndex) {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_ChangeValue(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the element at theIndex with theItem's native pointer; the sequence then refers to
  /// the same native object as the caller's wrapper.
  /// </summary>
  public void SetValue(int theIndex, OCC.Standard.Standard_Transient theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast; the native result is always wrapped with ownership true.
  /// </summary>
  public new static OCC.TColStd.TColStd_HSequenceOfTransient DownCast(OCC.Standard.Standard_Transient T) {
    OCC.TColStd.TColStd_HSequenceOfTransient ret = new OCC.TColStd.TColStd_HSequenceOfTransient(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's native type descriptor as an owning Standard_Type, hiding the base static
  /// of the same name.
  /// </summary>
  public new static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
