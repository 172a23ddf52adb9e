/*
 * Wraps a native one-dimensional array of ASCII strings, addressed by an inclusive index range the
 * caller picks, as a reference-counted transient object. Each member passes the stored native
 * pointer to a P/Invoke entry point, then checks whether the native side left an exception pending
 * and rethrows it in managed code. Results come back in two ownership modes. The constructors,
 * Value, DownCast and TypeOf wrap native objects with ownership true. Array1, ChangeArray1 and
 * ChangeValue wrap memory inside this array with ownership false and are also handed this wrapper.
 */
namespace OCC.TColStd {
 using System;
 
 public class TColStd_HArray1OfAsciiString : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn says whether this wrapper is responsible for
  /// releasing it, and each public constructor below passes true.
  /// </summary>
  public TColStd_HArray1OfAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Creates elements at theLower through theUpper inclusive, each starting as theValue; for
  /// example (1, 3, s) gives three elements at indices 1, 2 and 3. The pending check runs after the
  /// pointer is already wrapped, so a native failure still surfaces as an exception thrown from
  /// this constructor.
  /// </summary>
  public TColStd_HArray1OfAsciiString(int theLower, int theUpper, OCC.TCollection.TCollection_AsciiString theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfAsciiString__SWIG_0(theLower, theUpper, OCC.TCollection.TCollection_AsciiString.getCPtr(theValue)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfAsciiString(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfAsciiString__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the handle array from a plain Array1 wrapper, of which only the native pointer crosses
  /// the boundary.
  /// </summary>
  public TColStd_HArray1OfAsciiString(OCC.TColStd.TColStd_Array1OfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfAsciiString__SWIG_2(OCC.TColStd.TColStd_Array1OfAsciiString.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Returns a view of the underlying array created with ownership false, so releasing the native
  /// memory stays with this object rather than the view.
  /// </summary>
  public TColStd_Array1OfAsciiString Array1() {
    TColStd_Array1OfAsciiString tmpRes = new TColStd_Array1OfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Same non-owning view as Array1, reached through the native ChangeArray1 entry point, which is
  /// the one meant for modifying elements in place.
  /// </summary>
  public TColStd_Array1OfAsciiString ChangeArray1() {
    TColStd_Array1OfAsciiString tmpRes = new TColStd_Array1OfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Size and Length each ask the native side for the element count through separate entry points.
  /// </summary>
  public int Size() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Length() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Lower and Upper bound the inclusive range of indices that Value, ChangeValue and SetValue
  /// take.
  /// </summary>
  public int Lower() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Upper() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Wraps the result with ownership true, so the returned string is responsible for its own native
  /// memory, unlike the borrowed element that ChangeValue hands out.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Value(int theIndex) {
    OCC.TCollection.TCollection_AsciiString tmpRes = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Value(swigCPtr, theIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// The element is wrapped without ownership and with this array attached, then put inside a CRef;
  /// its memory stays owned by this array.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue(int theIndex) {
    OCC.TCollection.TCollection_AsciiString tmpRes = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(tmpRes);
  }

  /// <summary>
  /// theItem is handed over only as its native pointer, so it must be a live wrapper when this is
  /// called.
  /// </summary>
  public void SetValue(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new; whatever pointer the native cast yields is wrapped with
  /// ownership true.
  /// </summary>
  public static new TColStd_HArray1OfAsciiString DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HArray1OfAsciiString tmpRes = new TColStd_HArray1OfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Being static and hidden with new, TypeOf called through this class returns this class's native
  /// type descriptor, not the base one.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type tmpRes = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

}

}
