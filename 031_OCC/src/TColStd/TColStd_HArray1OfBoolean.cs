/*
 * Wraps a native one-dimensional bool array, indexed over an inclusive range the caller chooses,
 * as a transient object. Each member forwards the stored native pointer to a P/Invoke entry point,
 * then rethrows any exception the native call left pending. Elements cross the boundary as plain
 * bool values, so reading an element never borrows native memory. Array1 and ChangeArray1 return
 * wrappers without ownership that point into this array and are given this object.
 */
namespace OCC.TColStd {
 using System;
 
 public class TColStd_HArray1OfBoolean : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base whether this wrapper must release
  /// it, and the public constructors here pass true.
  /// </summary>
  public TColStd_HArray1OfBoolean(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}
  private void ensureTransientInheritance() { checkTransientInheritance(); }
  
  /// <summary>
  /// Creates elements at indices theLower through theUpper, each starting as theValue; for example
  /// (0, 4, true) yields five true elements at 0 to 4.
  /// </summary>
  public TColStd_HArray1OfBoolean(int theLower, int theUpper, bool theValue) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfBoolean__SWIG_0(theLower, theUpper, theValue), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd_HArray1OfBoolean(int theLower, int theUpper) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfBoolean__SWIG_1(theLower, theUpper), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the handle array from a plain Array1 wrapper, passing only its native pointer.
  /// </summary>
  public TColStd_HArray1OfBoolean(OCC.TColStd.TColStd_Array1OfBoolean theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfBoolean__SWIG_2(OCC.TColStd.TColStd_Array1OfBoolean.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Ownership false leaves the native memory to this array; the view is only a window onto it.
  /// </summary>
  public TColStd_Array1OfBoolean Array1() {
    TColStd_Array1OfBoolean tmpRes = new TColStd_Array1OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Array1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Non-owning view like Array1 but through the ChangeArray1 entry point, the one meant for
  /// changing elements.
  /// </summary>
  public TColStd_Array1OfBoolean ChangeArray1() {
    TColStd_Array1OfBoolean tmpRes = new TColStd_Array1OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_ChangeArray1(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Size and Length query the element count through two separate native entry points.
  /// </summary>
  public int Size() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Length() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public int Lower() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Together with Lower, gives the inclusive range accepted by Value and SetValue; Lower 1 and
  /// Upper 5 allow indices 1 to 5.
  /// </summary>
  public int Upper() {
    int tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  public bool Value(int theIndex) {
    bool tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Value(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Returns a bool by value, so assigning to the result leaves the array unchanged; SetValue is
  /// the way to write an element.
  /// </summary>
  public bool ChangeValue(int theIndex) {
    bool tmpRes = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_ChangeValue(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Writes theItem into the native element at theIndex, then rethrows any pending native
  /// exception.
  /// </summary>
  public void SetValue(int theIndex, bool theItem) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_SetValue(swigCPtr, theIndex, theItem);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base DownCast with new and wraps the native cast result with ownership true.
  /// </summary>
  public static new TColStd_HArray1OfBoolean DownCast(OCC.Standard.Standard_Transient T) {
    TColStd_HArray1OfBoolean tmpRes = new TColStd_HArray1OfBoolean(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

  /// <summary>
  /// Static and hidden with new, so this class's own native type descriptor is returned, wrapped
  /// with ownership true.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type tmpRes = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return tmpRes;
  }

}

}
