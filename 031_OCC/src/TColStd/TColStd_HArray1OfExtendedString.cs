/*
 * Wraps a native one-dimensional array of extended strings, addressed by an inclusive,
 * caller-chosen index range, as a reference-counted transient object. Each member hands the stored
 * native pointer to a P/Invoke entry point, then rethrows any exception the native side left
 * pending. Returned wrappers either own their native object or borrow it. Constructors, Value,
 * DownCast and TypeOf pass ownership true. Array1, ChangeArray1 and ChangeValue pass ownership
 * false together with this wrapper, since their memory lies inside this array.
 */
namespace OCC.TColStd {
 using System;
 
 public class TColStd_HArray1OfExtendedString : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer; cMemoryOwn tells the base whether this wrapper must release it, and
  /// the public constructors below pass true.
  /// </summary>
  public TColStd_HArray1OfExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Creates elements at theLower through theUpper inclusive, each starting as theValue; (2, 4, s)
  /// gives three elements at indices 2, 3 and 4. A native failure is rethrown after the pointer has
  /// already been wrapped, so the exception comes from this constructor.
  /// </summary>
  public TColStd_HArray1OfExtendedString(int theLower, int theUpper, OCC.TCollection.TCollection_ExtendedString theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfExtendedString__SWIG_0(theLower, theUpper, OCC.TCollection.TCollection_ExtendedString.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfExtendedString(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfExtendedString__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the handle array from a plain Array1 wrapper by passing only its native pointer.
  /// </summary>
  public TColStd_HArray1OfExtendedString(OCC.TColStd.TColStd_Array1OfExtendedString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfExtendedString__SWIG_2(OCC.TColStd.TColStd_Array1OfExtendedString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns a view created with ownership false, so the native array stays this object's to
  /// release.
  /// </summary>
  public TColStd_Array1OfExtendedString Array1() {
    TColStd_Array1OfExtendedString tmpRes = new TColStd_Array1OfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Non-owning view as in Array1, but through the ChangeArray1 entry point, which is meant for
  /// editing elements.
  /// </summary>
  public TColStd_Array1OfExtendedString ChangeArray1() {
    TColStd_Array1OfExtendedString tmpRes = new TColStd_Array1OfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Size and Length reach the native element count through separate entry points.
  /// </summary>
  public int Size() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Length() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Lower and Upper bound the inclusive index range taken by Value, ChangeValue and SetValue.
  /// </summary>
  public int Lower() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Upper() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Wraps the result with ownership true, so the returned string handles its own native memory
  /// instead of borrowing from this array as ChangeValue does.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString Value(int theIndex) {
    OCC.TCollection.TCollection_ExtendedString tmpRes = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Wraps the element without ownership and with this array attached, then returns it inside a
  /// CRef; the element's memory remains owned by this array.
  /// </summary>
  public OCC.TCollection.TCollection_ExtendedString.CRef ChangeValue(int theIndex) {
    OCC.TCollection.TCollection_ExtendedString tmpRes = new OCC.TCollection.TCollection_ExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_ExtendedString.CRef(tmpRes);
  }

  /// <summary>
  /// theItem crosses the boundary only as its native pointer, so it has to be a live wrapper at the
  /// time of the call.
  /// </summary>
  public void SetValue(int theIndex, OCC.TCollection.TCollection_ExtendedString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_ExtendedString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new and wraps whatever pointer the native cast returns with
  /// ownership true.
  /// </summary>
  public static new TColStd_HArray1OfExtendedString DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HArray1OfExtendedString tmpRes = new TColStd_HArray1OfExtendedString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Static and hidden with new, so calling through this class yields this class's own native type
  /// descriptor, owned by the returned wrapper.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type tmpRes = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

}

}
