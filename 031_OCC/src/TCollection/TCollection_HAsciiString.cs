/*
 * Lets managed code create, edit, search and compare a native ASCII string object through a C#
 * class. Every member forwards to one static entry point on OCCwrapCSharpPINVOKE, handing over
 * this object's native pointer swigCPtr together with the arguments. It then asks
 * SWIGPendingException whether the native call recorded an error, and rethrows that error as a
 * managed exception. Arguments of wrapper types are reduced to raw pointers with getCPtr before
 * the call. Members that yield another string or type object wrap the returned pointer in a new
 * managed wrapper created with the owning flag set to true.
 */
using System;

namespace OCC.TCollection {
/// <summary>
/// Deriving from Standard_Transient lets the static Standard_Transient.getCPtr extract this class's
/// pointer wherever a string handle is an argument, and lets DownCast accept any transient.
/// </summary>
public class TCollection_HAsciiString : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer without calling native code. cMemoryOwn is forwarded
  /// unchanged to Standard_Transient; the wrapping methods below pass true for pointers they
  /// receive from native calls.
  /// </summary>
  public TCollection_HAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own when
  /// the base invokes it.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// The chained this(...) call runs first, so the native object already exists and is wrapped with
  /// ownership before the check in the body. If that check throws, the caller never receives the
  /// wrapper.
  /// </summary>
  public TCollection_HAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_0(), true) {
    // Errors raised during the native call are held in SWIGPendingException; Retrieve hands back
    // the stored exception and this line throws it. The same check follows every native call in
    // this class and must stay directly after it, before any result is used or returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string is marshalled by the interop layer. Each constructor overload reaches its
  /// own numbered entry point, so the overload C# chooses at compile time decides which native
  /// constructor runs.
  /// </summary>
  public TCollection_HAsciiString(string message) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_1(message), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HAsciiString(char aChar) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_2(aChar), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both length and filler are passed through as given; there is no range check on length on the
  /// managed side, so a rejected value shows up only through the pending-exception check.
  /// </summary>
  public TCollection_HAsciiString(int length, char filler) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_3(length, filler), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int and char constructors are distinct: new TCollection_HAsciiString('x') binds to the
  /// char overload and new TCollection_HAsciiString(5) binds to this one. C# never widens the char
  /// literal to int here, because an exact match exists.
  /// </summary>
  public TCollection_HAsciiString(int value) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_4(value), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection_HAsciiString(double value) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_5(value), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TCollection_AsciiString is not a transient, so its pointer comes from its own getCPtr instead
  /// of Standard_Transient.getCPtr as in the next two overloads.
  /// </summary>
  public TCollection_HAsciiString(TCollection_AsciiString aString) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_6(TCollection_AsciiString.getCPtr(aString)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the raw pointer of aString crosses the call; this code neither takes ownership of the
  /// argument wrapper nor changes it.
  /// </summary>
  public TCollection_HAsciiString(TCollection_HAsciiString aString) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(aString)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// replaceNonAscii goes through unchanged next to the extended string's pointer; this class
  /// performs no character conversion of its own.
  /// </summary>
  public TCollection_HAsciiString(TCollection_HExtendedString aString, char replaceNonAscii) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(aString), replaceNonAscii), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so any effect lands on the native object behind swigCPtr. Cat below is the
  /// variant that yields a separate result wrapper.
  /// </summary>
  public void AssignCat(string other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_AssignCat__SWIG_0(swigCPtr, other);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AssignCat(TCollection_HAsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_AssignCat__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Capitalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Capitalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership true before the pending check. On a native
  /// error that new wrapper is dropped and the exception propagates instead of a result.
  /// </summary>
  public TCollection_HAsciiString Cat(string other) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Cat__SWIG_0(swigCPtr, other), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_HAsciiString Cat(TCollection_HAsciiString other) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Cat__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and Filler are forwarded without validation here; any complaint about them can only
  /// arrive through the pending-exception check.
  /// </summary>
  public void Center(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Center(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes CaseSensitive explicitly. The two-argument overload below calls a different entry point
  /// that receives no flag, so its case handling is fixed on the native side.
  /// </summary>
  public void ChangeAll(char aChar, char NewChar, bool CaseSensitive) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ChangeAll__SWIG_0(swigCPtr, aChar, NewChar, CaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeAll(char aChar, char NewChar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ChangeAll__SWIG_1(swigCPtr, aChar, NewChar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set is passed by pointer, and FromIndex and ToIndex are neither shifted nor checked here.
  /// Whatever index numbering the native string uses applies unchanged, both to the bounds and to
  /// the returned int.
  /// </summary>
  public int FirstLocationInSet(TCollection_HAsciiString Set, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_FirstLocationInSet(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Set), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FirstLocationNotInSet(TCollection_HAsciiString Set, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_FirstLocationNotInSet(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(Set), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Insert overloads differ only in how what is marshalled: a char or a string is passed
  /// by value, a wrapper by its raw pointer. where is forwarded untouched in all three.
  /// </summary>
  public void Insert(int where, char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_0(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int where, string what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_1(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int where, TCollection_HAsciiString what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_2(swigCPtr, where, OCC.Standard.Standard_Transient.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertAfter and InsertBefore each take only a wrapper argument, passed by pointer. Index is
  /// forwarded as given.
  /// </summary>
  public void InsertAfter(int Index, TCollection_HAsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_InsertAfter(swigCPtr, Index, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, TCollection_HAsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_InsertBefore(swigCPtr, Index, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool is stored in ret before the pending check, so a failed call never returns a
  /// value: the throw happens first.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsLess and IsGreater are separate native entry points; neither is derived from the other in
  /// this class.
  /// </summary>
  public bool IsLess(TCollection_HAsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsLess(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGreater(TCollection_HAsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsGreater(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing here calls IsIntegerValue first. A failed conversion can reach the caller only through
  /// the pending-exception check, so callers wanting to avoid that can query IsIntegerValue
  /// beforehand.
  /// </summary>
  public int IntegerValue() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IntegerValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntegerValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsIntegerValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRealValue() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsRealValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAscii() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsAscii(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native query of its own, not computed here as the negation of IsSameString.
  /// </summary>
  public bool IsDifferent(TCollection_HAsciiString S) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsDifferent(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSameString(TCollection_HAsciiString S) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameString__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds an explicit CaseSensitive flag; the one-argument overload above leaves that choice to its
  /// native entry point.
  /// </summary>
  public bool IsSameString(TCollection_HAsciiString S, bool CaseSensitive) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameString__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(S), CaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LeftAdjust() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LeftAdjust(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LeftJustify(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LeftJustify(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Length and UsefullLength are distinct native queries, and this class sets no relation between
  /// their results.
  /// </summary>
  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One Location overload passes another string's pointer with FromIndex and ToIndex. The other
  /// passes N, C and the same bounds. Both return the native int as is, with no mapping of special
  /// values.
  /// </summary>
  public int Location(TCollection_HAsciiString other, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Location__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other), FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Location(int N, char C, int FromIndex, int ToIndex) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Location__SWIG_1(swigCPtr, N, C, FromIndex, ToIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LowerCase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LowerCase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection_HAsciiString other) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Prepend(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// astream is an opaque pointer wrapper from the interop layer; only its raw pointer crosses, so
  /// output goes to a native stream and no managed writer is involved.
  /// </summary>
  public void Print(OCC.SWIG.SWIGTYPE_p_Standard_OStream astream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Print(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double RealValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RealValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with ChangeAll, the one-argument overload below uses a separate entry point without a case
  /// flag.
  /// </summary>
  public void RemoveAll(char C, bool CaseSensitive) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RemoveAll__SWIG_0(swigCPtr, C, CaseSensitive);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAll(char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RemoveAll__SWIG_1(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form sends a count. The one-argument form calls a different entry point with
  /// where alone, so the amount removed there is decided natively.
  /// </summary>
  public void Remove(int where, int ahowmany) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Remove__SWIG_0(swigCPtr, where, ahowmany);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(int where) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Remove__SWIG_1(swigCPtr, where);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RightAdjust() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RightAdjust(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RightJustify(int Width, char Filler) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RightJustify(swigCPtr, Width, Filler);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Search and SearchFromEnd each accept either a managed string, marshalled by the interop layer,
  /// or a wrapper passed by pointer. The int result comes straight from native code without any
  /// remapping.
  /// </summary>
  public int Search(string what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Search__SWIG_0(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Search(TCollection_HAsciiString what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Search__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SearchFromEnd(string what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SearchFromEnd__SWIG_0(swigCPtr, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SearchFromEnd(TCollection_HAsciiString what) {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SearchFromEnd__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three SetValue overloads mirror Insert: a char or string is passed by value, a wrapper by
  /// pointer, and where is forwarded unchanged.
  /// </summary>
  public void SetValue(int where, char what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_0(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(int where, string what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_1(swigCPtr, where, what);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(int where, TCollection_HAsciiString what) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_2(swigCPtr, where, OCC.Standard.Standard_Transient.getCPtr(what));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like SubString and Token, this method builds its result from the returned pointer with
  /// ownership true, so the caller receives a managed wrapper distinct from this one.
  /// </summary>
  public TCollection_HAsciiString Split(int where) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Split(swigCPtr, where), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_HAsciiString SubString(int FromIndex, int ToIndex) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SubString(swigCPtr, FromIndex, ToIndex), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overriding object.ToString makes string interpolation, Console.WriteLine and default debugger
  /// displays show the native text instead of the type name. Each call crosses to native code
  /// again; nothing is cached.
  /// </summary>
  public override string ToString() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ToString(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Token overloads reach three entry points. The shorter ones send fewer arguments, so
  /// whatever separators and index they use is decided natively, not here.
  /// </summary>
  public TCollection_HAsciiString Token(string separators, int whichone) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_0(swigCPtr, separators, whichone), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_HAsciiString Token(string separators) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_1(swigCPtr, separators), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection_HAsciiString Token() {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ahowmany is forwarded as is; the method returns nothing and acts only on the native object.
  /// </summary>
  public void Trunc(int ahowmany) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Trunc(swigCPtr, ahowmany);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpperCase() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_UpperCase(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int UsefullLength() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_UsefullLength(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// where is not checked on the managed side; an out-of-range request can only surface through the
  /// pending-exception check.
  /// </summary>
  public char Value(int where) {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Value(swigCPtr, where);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a TCollection_AsciiString, not a transient, wrapped with ownership true from the
  /// returned pointer; it is a different wrapper type from this class.
  /// </summary>
  public TCollection_AsciiString String() {
    TCollection_AsciiString ret = new TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_String(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other string is passed by pointer, and the bool comes back from native code unchanged.
  /// </summary>
  public bool IsSameState(TCollection_HAsciiString other) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameState(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(other));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is passed and it can be called without any string object; the
  /// pending check still follows.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T's raw pointer is taken with Standard_Transient.getCPtr, and the pointer returned by the
  /// native cast is wrapped as is with ownership true. This code does not test that pointer before
  /// wrapping it.
  /// </summary>
  public static TCollection_HAsciiString DownCast(OCC.Standard.Standard_Transient T) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned type descriptor in a new Standard_Type with ownership true, so
  /// repeated calls yield separate managed wrappers.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
