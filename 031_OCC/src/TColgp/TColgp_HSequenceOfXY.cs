/*
 * Wraps a native sequence of gp_XY values so .NET code can create, inspect and change it through
 * OCCwrapCSharpPINVOKE. Each public method forwards swigCPtr plus its arguments to a single native
 * call and then, if SWIGPendingException.Pending is set, throws the exception that native code
 * queued, so errors appear immediately after the call. Constructors, DownCast and TypeOf wrap
 * results with the ownership flag true; Sequence, ChangeSequence and ChangeValue instead pass
 * false and this. XY values and sequences are handed over by their getCPtr pointers.
 */
namespace OCC.TColgp {
    using System;
    
/// <summary>
/// Inherits the native pointer storage and swigCPtr from Standard_Transient; every member here
/// works through that pointer.
/// </summary>
public class TColgp_HSequenceOfXY : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes an existing native pointer and ownership flag; the parameterless and copying
  /// constructors and DownCast all end up here.
  /// </summary>
  public TColgp_HSequenceOfXY(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Empty override, so no extra cleanup is added for this type.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Requests a new native sequence with no arguments; the exception check comes after the base
  /// constructor has already stored the returned pointer.
  /// </summary>
  public TColgp_HSequenceOfXY() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfXY__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native sequence from theOther's pointer, leaving theOther untouched by this
  /// code.
  /// </summary>
  public TColgp_HSequenceOfXY(TColgp_SequenceOfXY theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HSequenceOfXY__SWIG_1(TColgp_SequenceOfXY.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership flag false and given this; because it is built before
  /// the exception check, a failed native call just discards it.
  /// </summary>
  public TColgp_SequenceOfXY Sequence() {
    TColgp_SequenceOfXY ret = new TColgp_SequenceOfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Sequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Append__SWIG_0(swigCPtr, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref on theSequence is never used to reassign it; only its native pointer is read.
  /// </summary>
  public void Append(ref TColgp_SequenceOfXY theSequence) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Append__SWIG_1(swigCPtr, TColgp_SequenceOfXY.getCPtr(theSequence));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as Sequence but calls the ChangeSequence native entry point.
  /// </summary>
  public TColgp_SequenceOfXY ChangeSequence() {
    TColgp_SequenceOfXY ret = new TColgp_SequenceOfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_ChangeSequence(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length return the ints from two separate native calls; this class does not relate
  /// them.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices for Remove, the Insert methods, Value, ChangeValue and SetValue are not range-checked
  /// in C#; native code receives them as given, and any failure comes back only through the
  /// pending-exception check.
  /// </summary>
  public void Remove(int theIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Remove__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theFromIndex and theToIndex go to the native call unchanged, with no check of order or range
  /// here.
  /// </summary>
  public void Remove(int theFromIndex, int theToIndex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Remove__SWIG_1(swigCPtr, theFromIndex, theToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Prepend__SWIG_0(swigCPtr, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSeq, like theSequence in Append, is passed by ref yet only its pointer is read.
  /// </summary>
  public void Prepend(ref TColgp_SequenceOfXY theSeq) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Prepend__SWIG_1(swigCPtr, TColgp_SequenceOfXY.getCPtr(theSeq));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theItem is handed over as its native pointer, not copied on the C# side first.
  /// </summary>
  public void InsertBefore(int theIndex, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_InsertBefore(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int theIndex, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_InsertAfter(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership flag true, whereas ChangeValue uses false plus this and
  /// returns the point inside gp_XY.CRef.
  /// </summary>
  public OCC.gp.gp_XY Value(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.gp.gp_XY.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  public void SetValue(int theIndex, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_SetValue(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: passes T's native pointer to the native downcast and wraps the returned pointer with
  /// ownership flag true.
  /// </summary>
  public static TColgp_HSequenceOfXY DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HSequenceOfXY ret = new TColgp_HSequenceOfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, takes no arguments, and builds a fresh Standard_Type wrapper with ownership flag true
  /// every time.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HSequenceOfXY_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
