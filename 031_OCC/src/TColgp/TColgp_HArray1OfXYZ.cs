/*
 * Wraps a native one-dimensional array of gp_XYZ values that is reached through swigCPtr, and
 * forwards every member to an OCCwrapCSharpPINVOKE function. Instances built by the constructors
 * or by DownCast own their native object. Array1, ChangeArray1 and ChangeValue return views that
 * do not own their storage and keep a reference to this instance. Every member follows the same
 * order: call native, check SWIGPendingException.Pending, rethrow, then return.
 */
namespace OCC.TColgp {
using System;

public class TColgp_HArray1OfXYZ : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Attaches to an existing native pointer, with cMemoryOwn deciding whether the base class treats
  /// this wrapper as the owner.
  /// </summary>
  public TColgp_HArray1OfXYZ(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with no body, so disposal here relies entirely on Standard_Transient.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Allocates a native array with bounds theLower..theUpper, fills each slot with theValue, and
  /// marks the wrapper as owner; errors raised natively are rethrown here.
  /// </summary>
  public TColgp_HArray1OfXYZ(int theLower, int theUpper, OCC.gp.gp_XYZ theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXYZ__SWIG_0(theLower, theUpper, OCC.gp.gp_XYZ.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates the same bounded native array without a fill value.
  /// </summary>
  public TColgp_HArray1OfXYZ(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXYZ__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a new owned native array from theOther's native pointer, obtained through getCPtr.
  /// </summary>
  public TColgp_HArray1OfXYZ(TColgp_Array1OfXYZ theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfXYZ__SWIG_2(TColgp_Array1OfXYZ.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper over the native Array1 result, keeping this attached so the view
  /// is linked to the handle that owns the storage.
  /// </summary>
  public TColgp_Array1OfXYZ Array1() {
    TColgp_Array1OfXYZ ret = new TColgp_Array1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Array1, but it goes through the native ChangeArray1 entry, which is meant for modifying
  /// elements.
  /// </summary>
  public TColgp_Array1OfXYZ ChangeArray1() {
    TColgp_Array1OfXYZ ret = new TColgp_Array1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the element count from the native array on every call rather than storing it.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also read natively on each call, through a separate entry point from Size.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower and Upper give the native index bounds; an array created with bounds 0 and 4 reports 0
  /// and 4.
  /// </summary>
  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XYZ is created with cMemoryOwn true, so it carries its own native object
  /// rather than borrowing the slot.
  /// </summary>
  public OCC.gp.gp_XYZ Value(int theIndex) {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed element: it is not marked as owned, it is tied to this array, and it is
  /// wrapped in CRef so changes through it land in the array slot.
  /// </summary>
  public OCC.gp.gp_XYZ.CRef ChangeValue(int theIndex) {
    OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.gp.gp_XYZ.CRef(ret);
  }

  /// <summary>
  /// Writes theItem into slot theIndex through the native setter; a native error is rethrown after
  /// the call.
  /// </summary>
  public void SetValue(int theIndex, OCC.gp.gp_XYZ theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_SetValue(swigCPtr, theIndex, OCC.gp.gp_XYZ.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Downcasts T natively and wraps the result as an owned TColgp_HArray1OfXYZ.
  /// </summary>
  public static new TColgp_HArray1OfXYZ DownCast(OCC.Standard.Standard_Transient T) {
    TColgp_HArray1OfXYZ ret = new TColgp_HArray1OfXYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static accessor that wraps the native type descriptor of this class in an owned Standard_Type.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfXYZ_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
