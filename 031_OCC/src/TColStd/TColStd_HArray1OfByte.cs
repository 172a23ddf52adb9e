/*
 * Wraps a native one-dimensional byte array over an inclusive, caller-chosen index range as a
 * transient object. Each call passes the stored native pointer to a P/Invoke entry point and
 * afterwards rethrows an exception if the native side left one pending. Element reads and writes
 * move plain byte values, so only Array1 and ChangeArray1 return wrappers pointing into this
 * array's memory. Those wrappers are created without ownership and receive this object.
 */
namespace OCC.TColStd {
 using System;
 
 public class TColStd_HArray1OfByte : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Takes over an existing native pointer; cMemoryOwn tells the base whether this wrapper is in
  /// charge of releasing it.
  /// </summary>
  public TColStd_HArray1OfByte(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Fills indices theLower through theUpper with theValue; for example (1, 4, 0) gives four zero
  /// bytes at indices 1 to 4.
  /// </summary>
  public TColStd_HArray1OfByte(int theLower, int theUpper, byte theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfByte__SWIG_0(theLower, theUpper, theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfByte(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfByte__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the handle array from a plain Array1 wrapper, of which only the native pointer is
  /// passed.
  /// </summary>
  public TColStd_HArray1OfByte(OCC.TColStd.TColStd_Array1OfByte theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfByte__SWIG_2(OCC.TColStd.TColStd_Array1OfByte.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The returned view is created with ownership false, so the native memory stays this array's to
  /// release.
  /// </summary>
  public TColStd_Array1OfByte Array1() {
    TColStd_Array1OfByte tmpRes = new TColStd_Array1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Same non-owning view, reached through the ChangeArray1 entry point, the one intended for
  /// editing.
  /// </summary>
  public TColStd_Array1OfByte ChangeArray1() {
    TColStd_Array1OfByte tmpRes = new TColStd_Array1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Size and Length each fetch the element count through their own native entry point.
  /// </summary>
  public int Size() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Length() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Lower and Upper give the inclusive index range; Lower 0 and Upper 9 allow ten indices, 0 to 9.
  /// </summary>
  public int Lower() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Upper() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public byte Value(int theIndex) {
    byte tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Returns a byte by value, so changing the returned value does nothing to the array; SetValue is
  /// needed to write.
  /// </summary>
  public byte ChangeValue(int theIndex) {
    byte tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Stores theItem at theIndex, then checks for a pending native exception before returning.
  /// </summary>
  public void SetValue(int theIndex, byte theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_SetValue(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new; the pointer from the native cast is wrapped with ownership
  /// true.
  /// </summary>
  public static new TColStd_HArray1OfByte DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HArray1OfByte tmpRes = new TColStd_HArray1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Static and hidden with new, so this returns the native type descriptor of this class rather
  /// than the base class's.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type tmpRes = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

}

}
