/*
 * Wraps a native one-dimensional array of gp_XY values that sits behind swigCPtr, and sends every
 * operation to an OCCwrapCSharpPINVOKE entry point. The constructors create a native array that
 * this wrapper owns. Array1, ChangeArray1 and ChangeValue instead return non-owning wrappers that
 * are tied to this instance. After each native call the code checks SWIGPendingException and
 * rethrows whatever the native side recorded, so a failure reaches the caller as a .NET exception
 * before any result is used.
 */
namespace OCC.TColgp {
using System;

public class TColgp_HArray1OfXY : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object, and the other constructors and DownCast pass true.
  /// </summary>
  public TColgp_HArray1OfXY(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no release step of its own on top of the base class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Creates a native array indexed from theLower to theUpper with every slot set to theValue; the
  /// wrapper owns it, and a pending native exception is thrown before the constructor returns.
  /// </summary>
  public TColgp_HArray1OfXY(int theLower, int theUpper, OCC.gp.gp_XY theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXY__SWIG_0(theLower, theUpper, OCC.gp.gp_XY.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same bounds as the filled overload but with no initial value passed to the native constructor.
  /// </summary>
  public TColgp_HArray1OfXY(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXY__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native array from the native array behind theOther.
  /// </summary>
  public TColgp_HArray1OfXY(TColgp_Array1OfXY theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXY__SWIG_2(TColgp_Array1OfXY.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native array with cMemoryOwn false and passes this along, so the returned object is
  /// not marked as owner of storage that belongs to this handle.
  /// </summary>
  public TColgp_Array1OfXY Array1() {
    TColgp_Array1OfXY ret = new TColgp_Array1OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as Array1 but through the native ChangeArray1 entry, the accessor to use when
  /// elements are to be edited in place.
  /// </summary>
  public TColgp_Array1OfXY ChangeArray1() {
    TColgp_Array1OfXY ret = new TColgp_Array1OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size and Length each query the native array through their own entry point; nothing is cached
  /// on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper report the index bounds held by the native array, for example 1 and 3 for an
  /// array built with theLower 1 and theUpper 3.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that owns its own native gp_XY (cMemoryOwn true), unlike ChangeValue, whose
  /// result borrows the element.
  /// </summary>
  public OCC.gp.gp_XY Value(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native element at theIndex without ownership, ties it to this array, then returns it
  /// as a CRef so edits go to the stored element.
  /// </summary>
  public OCC.gp.gp_XY.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XY ret = new OCC.gp.gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XY.CRef(ret);
  }

  /// <summary>
  /// Hands theItem's native pointer to the native setter for slot theIndex; any native failure,
  /// such as a rejected index, surfaces as the retrieved pending exception.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_XY theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_SetValue(swigCPtr, theIndex, OCC.gp.gp_XY.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result of the native downcast of T as an owned handle; the pending-exception check
  /// runs before the wrapper is returned.
  /// </summary>
  public static new TColgp_HArray1OfXY DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray1OfXY ret = new TColgp_HArray1OfXY(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: wraps the native type descriptor for this class as an owned
  /// Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXY_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
