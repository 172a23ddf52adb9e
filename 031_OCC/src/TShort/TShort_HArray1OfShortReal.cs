/*
 * Holds a one-dimensional float array in a native object derived from Standard_Transient, so it
 * can be shared through the base class's handle machinery. Construction either fills a bound range
 * with one value, sizes the array by its bounds only, or copies a TShort_Array1OfShortReal. Array1
 * and ChangeArray1 expose the held array as non-owning TShort_Array1OfShortReal views. The
 * remaining queries and element accessors forward directly to native calls. Every call checks for
 * a native exception queued during the call and rethrows it as a .NET exception.
 */
namespace OCC.TShort {
using System;

using OCC.SWIG;

/// <summary>Cache friendly array of shortrealwith implementation of std::vector<float>API.<para> The main difference is that this class inherits OCC Standard_Transient and the object could be handled inside of OCC Handle.</para></summary>
public class TShort_HArray1OfShortReal : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps an existing native pointer and passes it to the base class unchanged, together with its
  /// ownership flag.
  /// </summary>
  public TShort_HArray1OfShortReal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body.
  /// </summary>
  protected override void disposeUnused() {

  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

/// <summary>TCollection-style constructor.</summary>
public TShort_HArray1OfShortReal(int theLower, int theUpper, float theValue) : this(OCCwrapCSharpPINVOKE.new_TShort_HArray1OfShortReal__SWIG_0(theLower, theUpper, theValue), true) {
    // Bounds are inclusive, as with Lower() to Upper() in TShort_Array1OfShortReal, and every item
    // starts as theValue. For example, (1, 3, 0.5f) gives three items, each 0.5.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor of a quite empty array.</summary>
public TShort_HArray1OfShortReal(int theLower, int theUpper) : this(OCCwrapCSharpPINVOKE.new_TShort_HArray1OfShortReal__SWIG_1(theLower, theUpper), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Constructor from array (will copy items)</summary>
public TShort_HArray1OfShortReal(TShort_Array1OfShortReal theOther) : this(OCCwrapCSharpPINVOKE.new_TShort_HArray1OfShortReal__SWIG_2(TShort_Array1OfShortReal.getCPtr(theOther)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Returns a const reference to array.</summary>
public TShort_Array1OfShortReal Array1() {
    // The view is created without ownership and with this object as its parent. Disposing the view
    // frees nothing, and the view keeps this object reachable while it is used.
    TShort_Array1OfShortReal ret = new TShort_Array1OfShortReal(OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Array1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Returns a reference to array.</summary>
public TShort_Array1OfShortReal ChangeArray1() {
    // Built the same way as Array1, over the pointer that the native ChangeArray1 call returns.
    TShort_Array1OfShortReal ret = new TShort_Array1OfShortReal(OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_ChangeArray1(swigCPtr), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Get array size.</summary>
public int Size() {
    int ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Size(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Get array size.</summary>
public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Length(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Get lower bound.</summary>
public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Lower(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Get upper bound.</summary>
public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Upper(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Access array item.</summary>
public float Value(int theIndex) {
    float ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_Value(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Access array item.</summary>
public float ChangeValue(int theIndex) {
    // The result is a copy of the item, so assigning to it leaves the array unchanged. Use
    // SetValue to write.
    float ret = OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_ChangeValue(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Set array item.</summary>
public void SetValue(int theIndex, float theItem) {
    // theIndex uses this array's own bounds, from Lower() to Upper(), not zero-based positions.
    OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_SetValue(swigCPtr, theIndex, theItem);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>Downcast.</summary>
public static TShort_HArray1OfShortReal DownCast(OCC.Standard.Standard_Transient T) {
    // The result is wrapped with its ownership flag set, unlike the non-owning views returned by
    // Array1.
    TShort_HArray1OfShortReal ret = new TShort_HArray1OfShortReal(OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Returns type descriptor of TShort_HArray1OfShortReal class</summary>
public new static OCC.Standard.Standard_Type TypeOf() {
    // Declared new static, so it hides the base class's TypeOf rather than overriding it. The
    // returned descriptor wrapper is created as owning.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
